namespace Dorvalia.Properties
{
    /// <summary>
    /// Strongly typed access to the images of Resources.resx.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("Dorvalia.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap DataBase
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("DataBase", resourceCulture); }
        }

        internal static System.Drawing.Bitmap DataBaseRead1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("DataBaseRead1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap DataBaseWrite1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("DataBaseWrite1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ExportSolution
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ExportSolution", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Icona_Main_logo3
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Icona_Main_logo3", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Icona_Main_logo4
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Icona_Main_logo4", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ImportSolutionCSV
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ImportSolutionCSV", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ImportSolutionIFD
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ImportSolutionIFD", resourceCulture); }
        }

        internal static System.Drawing.Bitmap alert_alarm
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("alert_alarm", resourceCulture); }
        }

        internal static System.Drawing.Bitmap alert_capacity
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("alert_capacity", resourceCulture); }
        }

        internal static System.Drawing.Bitmap alert_cluster
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("alert_cluster", resourceCulture); }
        }

        internal static System.Drawing.Bitmap alert_power
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("alert_power", resourceCulture); }
        }

        internal static System.Drawing.Bitmap alert_stby
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("alert_stby", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_2_LINE_CON
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_2_LINE_CON", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_2_LINE_CON_UP
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_2_LINE_CON_UP", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_3_LINE_CON
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_3_LINE_CON", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_4_LINE_CON
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_4_LINE_CON", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_CLOSE
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_CLOSE", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_LAN
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_LAN", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_add
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_add", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_add_accessory
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_add_accessory", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_add_cabinet
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_add_cabinet", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_add_device
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_add_device", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_cables
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_cables", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_check_B
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_check_B", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_clear
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_clear", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_close_devices
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_close_devices", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_cluster_2_ADD_STATION
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_cluster_2_ADD_STATION", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_cluster_2_ADD_VIEW
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_cluster_2_ADD_VIEW", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_cluster_2_empty
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_cluster_2_empty", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_consumptions_report
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_consumptions_report", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_delete_designer
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_delete_designer", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_delete_device
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_delete_device", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_delete_ele
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_delete_ele", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_delete_point_designer
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_delete_point_designer", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_delete_point_module_designer
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_delete_point_module_designer", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_delete_point_station_designer
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_delete_point_station_designer", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_doc_cert
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_doc_cert", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_doc_cert_WH
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_doc_cert_WH", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_doc_cert_gr
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_doc_cert_gr", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_doc_data
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_doc_data", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_doc_data_WH
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_doc_data_WH", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_doc_data_gr
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_doc_data_gr", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_doc_dwg
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_doc_dwg", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_doc_dwg_gr
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_doc_dwg_gr", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_doc_gent_gr
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_doc_gent_gr", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_doc_instal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_doc_instal", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_doc_instal_WH
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_doc_instal_WH", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_doc_instal_gr
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_doc_instal_gr", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_doc_manual
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_doc_manual", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_doc_manual_WH
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_doc_manual_WH", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_doc_manual_gr
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_doc_manual_gr", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_edit
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_edit", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_edit_WH
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_edit_WH", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_info
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_info", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_list
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_list", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_list2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_list2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_list_disabled
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_list_disabled", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_metrics_report
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_metrics_report", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_new
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_new", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_next
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_next", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_open
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_open", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_open1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_open1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_prev
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_prev", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_print
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_print", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_refresh
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_refresh", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_remove_accessory
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_remove_accessory", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_save
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_save", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_save_doc
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_save_doc", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_save_pdf
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_save_pdf", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_save_print
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_save_print", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_save_xls
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_save_xls", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_savenew
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_savenew", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_set_cable
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_set_cable", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_set_devices
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_set_devices", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_set_load
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_set_load", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_setting
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_setting", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_small_cluster_2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_small_cluster_2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_small_cluster_2_ADD_STATION
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_small_cluster_2_ADD_STATION", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_small_cluster_2_ADD_VIEW
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_small_cluster_2_ADD_VIEW", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_small_cluster_2_SELECTED
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_small_cluster_2_SELECTED", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_small_cluster_2_empty
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_small_cluster_2_empty", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_station_NOT_SELECT
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_station_NOT_SELECT", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_station_SELECT
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_station_SELECT", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_subtract
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_subtract", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_update
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_update", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_update_disabled
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_update_disabled", resourceCulture); }
        }

        internal static System.Drawing.Bitmap button_view_device
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_view_device", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cabinet_C_EMPTY
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cabinet_C_EMPTY", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cabinet_C_new
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cabinet_C_new", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cabinet_FPAMNULL
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cabinet_FPAMNULL", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cabinet_FPMEMPTY
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cabinet_FPMEMPTY", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cabinet_IPGECAB
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cabinet_IPGECAB", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cabinet_cpu_new
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cabinet_cpu_new", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cabinet_previdia_C_L
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cabinet_previdia_C_L", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cabinet_slot_vuota
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cabinet_slot_vuota", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cabinet_ultra_vuota
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cabinet_ultra_vuota", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cabinet_ultra_vuota_R
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cabinet_ultra_vuota_R", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cabinet_vuota
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cabinet_vuota", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cabinet_vuota_R
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cabinet_vuota_R", resourceCulture); }
        }

        internal static System.Drawing.Bitmap icona_animated_loading
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icona_animated_loading", resourceCulture); }
        }

        internal static System.Drawing.Bitmap icona_inim
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icona_inim", resourceCulture); }
        }

        internal static System.Drawing.Bitmap misc_offline
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("misc_offline", resourceCulture); }
        }

        internal static System.Drawing.Bitmap misc_online
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("misc_online", resourceCulture); }
        }

        internal static System.Drawing.Bitmap settings_update_ERR
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("settings_update_ERR", resourceCulture); }
        }

        internal static System.Drawing.Bitmap settings_update_OK
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("settings_update_OK", resourceCulture); }
        }

        internal static System.Drawing.Bitmap settings_update_READY
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("settings_update_READY", resourceCulture); }
        }

        internal static System.Drawing.Bitmap settings_update_download
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("settings_update_download", resourceCulture); }
        }

        internal static System.Drawing.Bitmap settings_update_empty
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("settings_update_empty", resourceCulture); }
        }

        internal static System.Drawing.Bitmap settings_update_find
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("settings_update_find", resourceCulture); }
        }

        internal static System.Drawing.Bitmap settings_update_install
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("settings_update_install", resourceCulture); }
        }
    }
}
