/*
 * Holds two flags, set once by the constructor, that select which repair options apply.
 */
namespace BinRolloverFix
{
    public class ParamsRepair
    {
        public bool Repair;
        public bool CheckEventRecord;
        public ParamsRepair(bool repair, bool checkEventRecord)
        {
            this.Repair = repair;
            this.CheckEventRecord = checkEventRecord;
        }
    }
}
