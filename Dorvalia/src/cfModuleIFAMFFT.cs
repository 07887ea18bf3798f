using System;
using System.Collections.Generic;
using System.Drawing;
using NLog;
using System.Windows.Forms;
using System.ComponentModel;

namespace Dorvalia
{
	public class cfModuleIFAMFFT : UserControl
	{
		/// <summary>
		/// The module this panel edits. The handlers add devices to and remove devices from its
		/// ls_Devices list directly.
		/// </summary>
		private FD_Module currentModule;
		/// <summary>
		/// When true, StructToForm shows pnlTopTensioni and makes the control taller by that
		/// panel's height.
		/// </summary>
		private bool view_tension;
		private bool view_cable;
		private IContainer components;
		private Panel pnlTopTensioni;
		private Label label4;
		private Label label10;
		private Label label12;
		private Label label9;
		private Label label13;
		private Label label8;
		private Label label3;
		private Label label5;
		private Label label2;
		private Label label1;
		private Button button5;
		private Label label15;
		private Label label14;
		private Panel pnlLoopMain;
		private Label lblR3;
		private Label lblR4;
		private Label lblDesR4;
		private Label label6;
		private Button btnLineR3;
		private Button btnLineR1;
		private Button btnLineR4;
		private Button btnLineR2;
		private Label lblR1;
		private Label lblR2;
		private FlowLayoutPanel flpMain;
		private Panel pnlIFMLOOP;
		private Panel pnlMain;
		private Panel pnlSelected;
		private Panel panel1;
		private CheckBox cbLoop34;
		private CheckBox cbLoop12;
		internal Logger logger = LogManager.GetCurrentClassLogger();
		/// <summary>
		/// Starts true, so the change and click handlers run until nudLen_ValueChanged clears it
		/// for the length of its own refresh.
		/// </summary>
		private bool canUpdate = true;

		/// <summary>
		/// Both events start with an empty delegate, so they can be raised without a null check.
		/// </summary>
		public event cfModuleIFAMFFT.EventHandlerRefresh RefreshAlert = delegate
		{
		};
		/// <summary>
		/// Raised after a line click or a loop checkbox change, once the module's device list and
		/// the shared selection have been updated.
		/// </summary>
		public event cfModuleIFAMFFT.EventHandlerUpdate Add = delegate(object a, EventArgs b)
		{
		};

		/// <summary>
		/// Only stores the module. Nothing is drawn until the Load event runs cfCluster_Load.
		/// </summary>
		public cfModuleIFAMFFT(FD_Module md)
		{
			try
			{
				InitializeComponent();
				currentModule = md;
			}
			catch (Exception ex)
			{
				logger.Error(ex.Message);
			}
		}

		private void cfCluster_Load(object sender, EventArgs e)
		{
			try
			{
				// Every control under pnlMain goes to the translation helper with the shared
				// dictionary before the first draw.
				fdFunction.SET_TraductionToControlList(fdFunction.GET_AllControls(pnlMain), RAM_Globale.Instance.i_Dictionary);
				// The panel opens with no line selected.
				RAM_Globale.Instance.currentSubModule = -1;
				StructToForm();
			}
			catch (Exception ex)
			{
				logger.Error(ex.Message);
			}
		}

		public void StructToForm()
		{
			try
			{
				// A border of 3 marks the selected line, and 0 hides it. With -1, no button is
				// marked.
				btnLineR1.FlatAppearance.BorderSize = RAM_Globale.Instance.currentSubModule == 0 ? 3 : 0;
				btnLineR2.FlatAppearance.BorderSize = RAM_Globale.Instance.currentSubModule == 1 ? 3 : 0;
				btnLineR3.FlatAppearance.BorderSize = RAM_Globale.Instance.currentSubModule == 2 ? 3 : 0;
				btnLineR4.FlatAppearance.BorderSize = RAM_Globale.Instance.currentSubModule == 3 ? 3 : 0;
				pnlTopTensioni.Visible = view_tension;
				// The base height is 156 and grows by the voltage panel's height when it is shown.
				// For example, 156 + 85 = 241.
				int num = 156;
				num += (view_tension ? pnlTopTensioni.Height : 0);
				Height = num;
				// Each count is shown against a fixed capacity of 32 per line, for example
				// "12/32". The counts come from the shared current module, not from this panel's
				// field.
				lblR1.Text = RAM_Globale.Instance.currentModule.GET_IndexNumber(0).ToString() + "/32";
				lblR2.Text = RAM_Globale.Instance.currentModule.GET_IndexNumber(1).ToString() + "/32";
				lblR3.Text = RAM_Globale.Instance.currentModule.GET_IndexNumber(2).ToString() + "/32";
				lblR4.Text = RAM_Globale.Instance.currentModule.GET_IndexNumber(3).ToString() + "/32";
				// Setting Checked to true when it is already true raises no CheckedChanged, so
				// this refresh does not re-run the loop handlers. When the box changes from false,
				// the handler runs once and replaces the loop device with an identical one.
				if (currentModule.ls_Devices.Exists(delegate(FD_Device x)
				{
					return x.i_code == fdEnum.Codice_Prodotto.SW_IFFTLOOP1;
				}))
				{
					cbLoop12.Checked = true;
				}
				if (currentModule.ls_Devices.Exists(delegate(FD_Device x)
				{
					return x.i_code == fdEnum.Codice_Prodotto.SW_IFFTLOOP2;
				}))
				{
					cbLoop34.Checked = true;
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex.Message);
			}
		}

		/// <summary>
		/// Updates only the four counts. It leaves the borders, height and loop boxes alone, and it
		/// has no try/catch, so an exception here reaches the caller.
		/// </summary>
		public void RefreshInfo()
		{
			lblR1.Text = RAM_Globale.Instance.currentModule.GET_IndexNumber(0).ToString() + "/32";
			lblR2.Text = RAM_Globale.Instance.currentModule.GET_IndexNumber(1).ToString() + "/32";
			lblR3.Text = RAM_Globale.Instance.currentModule.GET_IndexNumber(2).ToString() + "/32";
			lblR4.Text = RAM_Globale.Instance.currentModule.GET_IndexNumber(3).ToString() + "/32";
		}

		public void FormToStruct()
		{
			try
			{
				// FormToStruct writes nothing back into the module. It only raises RefreshAlert so
				// listeners can recheck.
				RefreshAlert(this, new EventArgs());
			}
			catch (Exception ex)
			{
				logger.Error(ex.Message);
			}
		}

		private void btnCable_Click(object sender, EventArgs e)
		{
			try
			{
				view_cable = !view_cable;
				StructToForm();
			}
			catch (Exception ex)
			{
				logger.Error(ex.Message);
			}
		}

		private void btnLoop_Click(object sender, EventArgs e)
		{
			try
			{
				// The cast relies on sender being one of the four btnLine buttons, which
				// InitializeComponent wires to this handler.
				Button button = (Button)sender;
				// Runs before the selection changes, so RefreshAlert fires on every line click,
				// including the click that only selects a line.
				FormToStruct();
				// A button's Tag holds its line index, 0 to 3. The first click on a line only
				// selects it. A second click on the already selected line opens the add dialog.
				if (RAM_Globale.Instance.currentSubModule != Convert.ToInt32(button.Tag.ToString()))
				{
					RAM_Globale.Instance.currentSubModule = Convert.ToInt32(button.Tag.ToString());
				}
				else
				{
					// For example, clicking btnLineR3 (Tag "2") while currentSubModule is -1 sets
					// it to 2. A second click on btnLineR3 then reaches this dialog, which blocks
					// until it closes.
					FormAddDevice formAddDevice = new FormAddDevice(fdEnum.Family_Prod.IFFTDEVICE);
					formAddDevice.ShowDialog();
					// On Cancel nothing is added, but the code below still runs, so the panel is
					// still redrawn and Add still fires.
					if (formAddDevice.DialogResult == DialogResult.OK)
					{
						// Returning here skips the module reassignment, the refresh and the Add
						// event, so the panel keeps its previous state.
						if (RAM_Globale.Instance.currentModule == null)
						{
							return;
						}
						// The new device is placed on the selected line index.
						formAddDevice.currentDevice.i_position = RAM_Globale.Instance.currentSubModule;
						currentModule.ls_Devices.Add(formAddDevice.currentDevice);
					}
				}
				// The shared selection is pointed back at this panel's module, and any selected
				// device is cleared.
				RAM_Globale.Instance.currentModule = currentModule;
				RAM_Globale.Instance.currentDevice = null;
				StructToForm();
				Add(this, new EventArgs());
			}
			catch (Exception ex)
			{
				logger.Error(ex.Message);
			}
		}

		private void nudLen_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				// canUpdate blocks re-entry while FormToStruct and StructToForm run, since either
				// one may raise further change events. pnlSelected_Click also ignores clicks
				// during that window.
				if (!canUpdate)
				{
					return;
				}
				canUpdate = false;
				FormToStruct();
				StructToForm();
				canUpdate = true;
			}
			catch (Exception ex)
			{
				logger.Error(ex.Message);
			}
		}

		private void pnlSelected_Click(object sender, EventArgs e)
		{
			try
			{
				if (!canUpdate)
				{
					return;
				}
				view_tension = !view_tension;
				StructToForm();
			}
			catch (Exception ex)
			{
				logger.Error(ex.Message);
			}
		}

		private void cbLoop12_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				List<FD_Device> list = new List<FD_Device>();
				// While the loop is closed, riser 2's count is hidden and its button is disabled.
				// Unchecking the box restores both.
				lblR2.Visible = !cbLoop12.Checked;
				btnLineR2.Enabled = !cbLoop12.Checked;
				// Riser 2 is disabled while the loop is closed, so it must not stay selected. -1
				// means no line is selected.
				if (RAM_Globale.Instance.currentSubModule == 1)
				{
					RAM_Globale.Instance.currentSubModule = -1;
				}
				// Devices are gathered first and removed in a second pass, because removing from
				// ls_Devices while enumerating it would throw. Every device on line index 1 goes,
				// including an existing loop device, so re-checking never leaves two.
				foreach (FD_Device current in currentModule.ls_Devices)
				{
					if (current.i_position == 1)
					{
						list.Add(current);
					}
				}
				foreach (FD_Device current2 in list)
				{
					currentModule.ls_Devices.Remove(current2);
				}
				if (cbLoop12.Checked)
				{
					// Checking adds one SW_IFFTLOOP1 device on line index 1 (riser 2). Unchecking
					// adds nothing back, so the line is left empty.
					currentModule.ls_Devices.Add(new FD_Device(fdEnum.Codice_Prodotto.SW_IFFTLOOP1, 1, 1, 1));
				}
				// StructToForm sets cbLoop12.Checked to true only when that is already the case
				// here, so this redraw does not call the handler again.
				StructToForm();
				FormToStruct();
				Add(this, new EventArgs());
			}
			catch (Exception ex)
			{
				logger.Error(ex.Message);
			}
		}

		/// <summary>
		/// Mirrors cbLoop12_CheckedChanged for riser 4. It uses line index 3, the SW_IFFTLOOP2
		/// device, lblR4 and btnLineR4.
		/// </summary>
		private void cbLoop34_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				List<FD_Device> list = new List<FD_Device>();
				lblR4.Visible = !cbLoop34.Checked;
				btnLineR4.Enabled = !cbLoop34.Checked;
				// Riser 4's button is disabled while this loop is closed, so the selection is
				// cleared in the same way as for riser 2.
				if (RAM_Globale.Instance.currentSubModule == 3)
				{
					RAM_Globale.Instance.currentSubModule = -1;
				}
				foreach (FD_Device current in currentModule.ls_Devices)
				{
					if (current.i_position == 3)
					{
						list.Add(current);
					}
				}
				foreach (FD_Device current2 in list)
				{
					currentModule.ls_Devices.Remove(current2);
				}
				if (cbLoop34.Checked)
				{
					currentModule.ls_Devices.Add(new FD_Device(fdEnum.Codice_Prodotto.SW_IFFTLOOP2, 1, 3, 1));
				}
				StructToForm();
				FormToStruct();
				Add(this, new EventArgs());
			}
			catch (Exception ex)
			{
				logger.Error(ex.Message);
			}
		}

		/// <summary>
		/// Disposes the designer container first, then lets the base control dispose itself and its
		/// child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the tree pnlMain &gt; pnlIFMLOOP &gt; flpMain. The flow panel stacks pnlLoopMain
		/// (height 139) above pnlTopTensioni (height 85, hidden at start). Event wiring also
		/// happens here. The button Tags "0" to "3" (R1, R2, R3, R4) are the line indexes that
		/// btnLoop_Click parses, so changing a Tag changes which line a button selects. pnlSelected
		/// is created disabled.
		/// </summary>
		private void InitializeComponent()
		{
			pnlTopTensioni = new System.Windows.Forms.Panel();
			panel1 = new System.Windows.Forms.Panel();
			label4 = new System.Windows.Forms.Label();
			label10 = new System.Windows.Forms.Label();
			label12 = new System.Windows.Forms.Label();
			label9 = new System.Windows.Forms.Label();
			label13 = new System.Windows.Forms.Label();
			label8 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			label5 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			label15 = new System.Windows.Forms.Label();
			label14 = new System.Windows.Forms.Label();
			pnlLoopMain = new System.Windows.Forms.Panel();
			cbLoop12 = new System.Windows.Forms.CheckBox();
			cbLoop34 = new System.Windows.Forms.CheckBox();
			pnlSelected = new System.Windows.Forms.Panel();
			button5 = new System.Windows.Forms.Button();
			lblR3 = new System.Windows.Forms.Label();
			lblDesR4 = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
			btnLineR3 = new System.Windows.Forms.Button();
			btnLineR1 = new System.Windows.Forms.Button();
			btnLineR4 = new System.Windows.Forms.Button();
			btnLineR2 = new System.Windows.Forms.Button();
			lblR1 = new System.Windows.Forms.Label();
			lblR2 = new System.Windows.Forms.Label();
			lblR4 = new System.Windows.Forms.Label();
			flpMain = new System.Windows.Forms.FlowLayoutPanel();
			pnlIFMLOOP = new System.Windows.Forms.Panel();
			pnlMain = new System.Windows.Forms.Panel();
			pnlTopTensioni.SuspendLayout();
			pnlLoopMain.SuspendLayout();
			pnlSelected.SuspendLayout();
			flpMain.SuspendLayout();
			pnlIFMLOOP.SuspendLayout();
			pnlMain.SuspendLayout();
			SuspendLayout();
			pnlTopTensioni.Controls.Add(panel1);
			pnlTopTensioni.Controls.Add(label4);
			pnlTopTensioni.Controls.Add(label10);
			pnlTopTensioni.Controls.Add(label12);
			pnlTopTensioni.Controls.Add(label9);
			pnlTopTensioni.Controls.Add(label13);
			pnlTopTensioni.Controls.Add(label8);
			pnlTopTensioni.Controls.Add(label3);
			pnlTopTensioni.Controls.Add(label5);
			pnlTopTensioni.Controls.Add(label2);
			pnlTopTensioni.Controls.Add(label1);
			pnlTopTensioni.Location = new System.Drawing.Point(3, 158);
			pnlTopTensioni.Name = "pnlTopTensioni";
			pnlTopTensioni.Size = new System.Drawing.Size(394, 85);
			pnlTopTensioni.TabIndex = 65;
			pnlTopTensioni.Visible = false;
			panel1.BackColor = System.Drawing.Color.Gold;
			panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			panel1.Location = new System.Drawing.Point(0, 81);
			panel1.Name = "panel1";
			panel1.Padding = new System.Windows.Forms.Padding(2);
			panel1.Size = new System.Drawing.Size(394, 4);
			panel1.TabIndex = 84;
			label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label4.Location = new System.Drawing.Point(11, 5);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(95, 17);
			label4.TabIndex = 40;
			label4.Text = "_Corrente Totale";
			label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label10.Location = new System.Drawing.Point(128, 60);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(95, 17);
			label10.TabIndex = 47;
			label10.Text = "...";
			label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label12.Location = new System.Drawing.Point(11, 60);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(95, 17);
			label12.TabIndex = 45;
			label12.Text = "...";
			label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label9.Location = new System.Drawing.Point(234, 44);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(95, 17);
			label9.TabIndex = 50;
			label9.Text = "_Corrente Totale";
			label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label13.Location = new System.Drawing.Point(11, 44);
			label13.Name = "label13";
			label13.Size = new System.Drawing.Size(95, 17);
			label13.TabIndex = 46;
			label13.Text = "_Corrente Totale";
			label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label8.Location = new System.Drawing.Point(234, 60);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(95, 17);
			label8.TabIndex = 49;
			label8.Text = "...";
			label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label3.Location = new System.Drawing.Point(127, 21);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(95, 17);
			label3.TabIndex = 58;
			label3.Text = "...";
			label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label5.Location = new System.Drawing.Point(109, 5);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(133, 17);
			label5.TabIndex = 42;
			label5.Text = "_Corrente Allarme";
			label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			label2.Location = new System.Drawing.Point(11, 21);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(95, 17);
			label2.TabIndex = 39;
			label2.Text = "EVAC";
			label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label1.Location = new System.Drawing.Point(125, 41);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(95, 17);
			label1.TabIndex = 51;
			label1.Text = "_Corrente Totale";
			label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			label15.BackColor = System.Drawing.Color.Transparent;
			label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label15.ForeColor = System.Drawing.Color.Black;
			label15.Location = new System.Drawing.Point(290, 86);
			label15.Name = "label15";
			label15.Size = new System.Drawing.Size(100, 15);
			label15.TabIndex = 75;
			label15.Text = "RISER 2";
			label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			label14.BackColor = System.Drawing.Color.Transparent;
			label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label14.ForeColor = System.Drawing.Color.Black;
			label14.Location = new System.Drawing.Point(286, 22);
			label14.Name = "label14";
			label14.Size = new System.Drawing.Size(100, 15);
			label14.TabIndex = 74;
			label14.Text = "RISER 1";
			label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			pnlLoopMain.BackColor = System.Drawing.Color.Gainsboro;
			pnlLoopMain.Controls.Add(cbLoop12);
			pnlLoopMain.Controls.Add(cbLoop34);
			pnlLoopMain.Controls.Add(pnlSelected);
			pnlLoopMain.Controls.Add(lblR3);
			pnlLoopMain.Controls.Add(label15);
			pnlLoopMain.Controls.Add(label14);
			pnlLoopMain.Controls.Add(lblDesR4);
			pnlLoopMain.Controls.Add(label6);
			pnlLoopMain.Controls.Add(btnLineR3);
			pnlLoopMain.Controls.Add(btnLineR1);
			pnlLoopMain.Controls.Add(btnLineR4);
			pnlLoopMain.Controls.Add(btnLineR2);
			pnlLoopMain.Controls.Add(lblR1);
			pnlLoopMain.Controls.Add(lblR2);
			pnlLoopMain.Controls.Add(lblR4);
			pnlLoopMain.Location = new System.Drawing.Point(3, 13);
			pnlLoopMain.Name = "pnlLoopMain";
			pnlLoopMain.Size = new System.Drawing.Size(394, 139);
			pnlLoopMain.TabIndex = 60;
			cbLoop12.AutoSize = true;
			cbLoop12.Location = new System.Drawing.Point(237, 119);
			cbLoop12.Name = "cbLoop12";
			cbLoop12.Size = new System.Drawing.Size(103, 17);
			cbLoop12.TabIndex = 84;
			cbLoop12.Text = "_LoopClosure12";
			cbLoop12.UseVisualStyleBackColor = true;
			cbLoop12.CheckedChanged += new System.EventHandler(cbLoop12_CheckedChanged);
			cbLoop34.AutoSize = true;
			cbLoop34.Location = new System.Drawing.Point(57, 119);
			cbLoop34.Name = "cbLoop34";
			cbLoop34.Size = new System.Drawing.Size(103, 17);
			cbLoop34.TabIndex = 83;
			cbLoop34.Text = "_LoopClosure34";
			cbLoop34.UseVisualStyleBackColor = true;
			cbLoop34.CheckedChanged += new System.EventHandler(cbLoop34_CheckedChanged);
			pnlSelected.BackColor = System.Drawing.Color.Gold;
			pnlSelected.Controls.Add(button5);
			pnlSelected.Enabled = false;
			pnlSelected.Location = new System.Drawing.Point(0, 0);
			pnlSelected.Name = "pnlSelected";
			pnlSelected.Size = new System.Drawing.Size(25, 139);
			pnlSelected.TabIndex = 81;
			pnlSelected.Click += new System.EventHandler(pnlSelected_Click);
			button5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			button5.BackColor = System.Drawing.Color.Transparent;
			button5.BackgroundImage = Dorvalia.Properties.Resources.button_info;
			button5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			button5.FlatAppearance.BorderSize = 0;
			button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button5.Location = new System.Drawing.Point(3, 59);
			button5.Name = "button5";
			button5.Size = new System.Drawing.Size(20, 20);
			button5.TabIndex = 76;
			button5.Tag = "0";
			button5.UseVisualStyleBackColor = false;
			button5.Visible = false;
			lblR3.BackColor = System.Drawing.Color.Transparent;
			lblR3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblR3.Location = new System.Drawing.Point(54, 37);
			lblR3.Name = "lblR3";
			lblR3.Size = new System.Drawing.Size(77, 17);
			lblR3.TabIndex = 80;
			lblR3.Text = "...";
			lblR3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			lblDesR4.BackColor = System.Drawing.Color.Transparent;
			lblDesR4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblDesR4.ForeColor = System.Drawing.Color.Black;
			lblDesR4.Location = new System.Drawing.Point(31, 86);
			lblDesR4.Name = "lblDesR4";
			lblDesR4.Size = new System.Drawing.Size(100, 15);
			lblDesR4.TabIndex = 73;
			lblDesR4.Text = "RISER 4";
			lblDesR4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			label6.BackColor = System.Drawing.Color.Transparent;
			label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			label6.ForeColor = System.Drawing.Color.Black;
			label6.Location = new System.Drawing.Point(31, 22);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(100, 15);
			label6.TabIndex = 72;
			label6.Text = "RISER 3";
			label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnLineR3.BackColor = System.Drawing.Color.Transparent;
			btnLineR3.BackgroundImage = Dorvalia.Properties.Resources.button_2_LINE_CON_UP;
			btnLineR3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			btnLineR3.FlatAppearance.BorderColor = System.Drawing.Color.Gold;
			btnLineR3.FlatAppearance.BorderSize = 0;
			btnLineR3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnLineR3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			btnLineR3.Location = new System.Drawing.Point(137, 23);
			btnLineR3.Name = "btnLineR3";
			btnLineR3.Size = new System.Drawing.Size(44, 44);
			btnLineR3.TabIndex = 71;
			btnLineR3.Tag = "2";
			btnLineR3.UseVisualStyleBackColor = false;
			btnLineR3.Click += new System.EventHandler(btnLoop_Click);
			btnLineR1.BackColor = System.Drawing.Color.Transparent;
			btnLineR1.BackgroundImage = Dorvalia.Properties.Resources.button_2_LINE_CON_UP;
			btnLineR1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			btnLineR1.FlatAppearance.BorderColor = System.Drawing.Color.Gold;
			btnLineR1.FlatAppearance.BorderSize = 0;
			btnLineR1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnLineR1.Location = new System.Drawing.Point(236, 23);
			btnLineR1.Name = "btnLineR1";
			btnLineR1.Size = new System.Drawing.Size(44, 44);
			btnLineR1.TabIndex = 70;
			btnLineR1.Tag = "0";
			btnLineR1.UseVisualStyleBackColor = false;
			btnLineR1.Click += new System.EventHandler(btnLoop_Click);
			btnLineR4.BackColor = System.Drawing.Color.Transparent;
			btnLineR4.BackgroundImage = Dorvalia.Properties.Resources.button_2_LINE_CON;
			btnLineR4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			btnLineR4.FlatAppearance.BorderColor = System.Drawing.Color.Gold;
			btnLineR4.FlatAppearance.BorderSize = 0;
			btnLineR4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnLineR4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			btnLineR4.Location = new System.Drawing.Point(137, 72);
			btnLineR4.Name = "btnLineR4";
			btnLineR4.Size = new System.Drawing.Size(44, 44);
			btnLineR4.TabIndex = 69;
			btnLineR4.Tag = "3";
			btnLineR4.UseVisualStyleBackColor = false;
			btnLineR4.Click += new System.EventHandler(btnLoop_Click);
			btnLineR2.BackColor = System.Drawing.Color.Transparent;
			btnLineR2.BackgroundImage = Dorvalia.Properties.Resources.button_2_LINE_CON;
			btnLineR2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			btnLineR2.FlatAppearance.BorderColor = System.Drawing.Color.Gold;
			btnLineR2.FlatAppearance.BorderSize = 0;
			btnLineR2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnLineR2.Location = new System.Drawing.Point(236, 72);
			btnLineR2.Name = "btnLineR2";
			btnLineR2.Size = new System.Drawing.Size(44, 44);
			btnLineR2.TabIndex = 64;
			btnLineR2.Tag = "1";
			btnLineR2.UseVisualStyleBackColor = false;
			btnLineR2.Click += new System.EventHandler(btnLoop_Click);
			lblR1.BackColor = System.Drawing.Color.Transparent;
			lblR1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblR1.Location = new System.Drawing.Point(287, 37);
			lblR1.Name = "lblR1";
			lblR1.Size = new System.Drawing.Size(90, 17);
			lblR1.TabIndex = 68;
			lblR1.Text = "...";
			lblR1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblR2.BackColor = System.Drawing.Color.Transparent;
			lblR2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblR2.Location = new System.Drawing.Point(290, 100);
			lblR2.Name = "lblR2";
			lblR2.Size = new System.Drawing.Size(87, 17);
			lblR2.TabIndex = 67;
			lblR2.Text = "...";
			lblR2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblR4.BackColor = System.Drawing.Color.Transparent;
			lblR4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblR4.Location = new System.Drawing.Point(54, 99);
			lblR4.Name = "lblR4";
			lblR4.Size = new System.Drawing.Size(77, 17);
			lblR4.TabIndex = 79;
			lblR4.Text = "...";
			lblR4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			flpMain.Controls.Add(pnlLoopMain);
			flpMain.Controls.Add(pnlTopTensioni);
			flpMain.Dock = System.Windows.Forms.DockStyle.Fill;
			flpMain.Location = new System.Drawing.Point(0, 0);
			flpMain.Name = "flpMain";
			flpMain.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
			flpMain.Size = new System.Drawing.Size(400, 247);
			flpMain.TabIndex = 66;
			pnlIFMLOOP.Controls.Add(flpMain);
			pnlIFMLOOP.Dock = System.Windows.Forms.DockStyle.Fill;
			pnlIFMLOOP.Location = new System.Drawing.Point(0, 0);
			pnlIFMLOOP.Name = "pnlIFMLOOP";
			pnlIFMLOOP.Size = new System.Drawing.Size(400, 247);
			pnlIFMLOOP.TabIndex = 67;
			pnlMain.Controls.Add(pnlIFMLOOP);
			pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			pnlMain.Location = new System.Drawing.Point(0, 0);
			pnlMain.Name = "pnlMain";
			pnlMain.Size = new System.Drawing.Size(400, 247);
			pnlMain.TabIndex = 64;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(pnlMain);
			base.Name = "cfModuleIFAMFFT";
			base.Size = new System.Drawing.Size(400, 247);
			base.Load += new System.EventHandler(cfCluster_Load);
			pnlTopTensioni.ResumeLayout(false);
			pnlLoopMain.ResumeLayout(false);
			pnlLoopMain.PerformLayout();
			pnlSelected.ResumeLayout(false);
			flpMain.ResumeLayout(false);
			pnlIFMLOOP.ResumeLayout(false);
			pnlMain.ResumeLayout(false);
			ResumeLayout(false);
		}

		/// <summary>
		/// Both delegate types take the standard sender and EventArgs pair. RefreshAlert uses the
		/// first type and Add uses the second.
		/// </summary>
		public delegate void EventHandlerRefresh(object sender, EventArgs args);
		public delegate void EventHandlerUpdate(object sender, EventArgs args);
	}
}
