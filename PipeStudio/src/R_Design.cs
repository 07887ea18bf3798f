/*
 * Keeps the design's floors in an array of PipeStatic.MAX_NUM_FLOOR slots and creates only the
 * first, so the other slots stay null until filled.
 */
using NLog;

namespace PipeStudio
{
    public class R_Design
    {
        private readonly Logger logger = LogManager.GetCurrentClassLogger();

        public R_Floor[] r_Floor;

        public R_Design()
        {
            r_Floor = new R_Floor[PipeStatic.MAX_NUM_FLOOR];
            r_Floor[0] = new R_Floor();
        }
    }

}
