/*
 * Holds one alert's kind together with the cluster, station, module and device it concerns, and
 * fetches its title and description text from static tables keyed by that kind.
 */
namespace Dorvalia 
{
    public struct FD_Alert 
    {
        public fdEnum.Alert TYPE;
        public FD_Cluster cluster;
        public FD_Station station;
        public FD_Module module;
        public FD_Device device;
        public string detail;

        public string title 
        {
            get 
            {
                return fdFunction.GET_String(fdStatic.DicSt_AlertTitle[TYPE]);
            }
        }

        public string description
        {
            get
            {
                return fdFunction.GET_String(fdStatic.DicSt_AlertDesc[TYPE]);
            }
        }            
    }

}
