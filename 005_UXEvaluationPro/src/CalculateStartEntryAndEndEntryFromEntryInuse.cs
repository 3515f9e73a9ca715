/*
 * Holds a start entry, an end entry and a Normal or Abnormal status as plain settable values. The
 * class computes nothing itself, and a new instance starts at 0, 0 and Normal.
 */
namespace UX_EvaluationPro
{
    public class CalculateStartEntryAndEndEntryFromEntryInuse
    {
        public enum CalStatus
        {
            Normal,
            Abnormal
        }

        int _StartEntry;
        int _EndEntry;
        CalStatus _CalEntryStatus;

        public int StartEntry { get { return _StartEntry; } set { _StartEntry = value; } }
        public int EndEntry { get { return _EndEntry; } set { _EndEntry = value; } }
        public CalStatus CalEntryStatus { get { return _CalEntryStatus; } set { _CalEntryStatus = value; } }
        
        public CalculateStartEntryAndEndEntryFromEntryInuse()
        {

        }

    }

}
