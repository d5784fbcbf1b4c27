/*
 * Holds two integer settings as plain get/set properties with no validation or change
 * notification; the main window's property grid edits one instance through combo boxes.
 */
namespace WpfApplication4
{
    #region Property grid Configuration
    #region Configure list of values to a property

    public class Configuration
    {
        private int totalSteps ;
        private int steps ;

         public int TotalSteps
        {
            get { return totalSteps; }
            set
            {
                totalSteps = value;
            }
        }

         public int Steps
         {
             get { return steps; }
             set
             {
                 steps = value;
             }
         }

    }
    #endregion
    #endregion
}
