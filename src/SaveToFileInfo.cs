/*
 * Holds the export choices for daily, monthly and price-adjustment output: which items are
 * included, which daily and monthly fields are chosen, the target file names, on/off flags and
 * from/to bounds. Init resets everything to off, empty or zero and sizes the include flags to n.
 * The setters copy caller arrays in, and the getters hand back the live arrays.
 */
namespace PelraVio
{
    public class SaveToFileInfo
    {
        /// <summary>
        /// Init sets the size to the n passed in. Each Init replaces this array instead of clearing
        /// it, so a caller holding the old array keeps the old flags.
        /// </summary>
        private bool[] include;
        private bool[] dailyFields = new bool[nDailyFields];
        private bool[] monthlyFields = new bool[nMonthlyFields];
        private bool dailyOutput, monthlyOutput, pradjOutput;
        private string dailyFile, monthlyFile, pradjFile;
        private long dailyFrom, dailyTo;
        private long monthlyFrom, monthlyTo;
        /// <summary>
        /// The field counts size the flag arrays and bound the copy loops. Each must equal the
        /// length of the matching names array below: 13 daily, 7 monthly and 4 price-adjustment.
        /// </summary>
        private static readonly long nDailyFields = 13, nMonthlyFields = 7, nPradjFields = 4;
        private readonly string[] dailyFieldNames = new string[] { "OPrice", "OBid", "OAsk", "CPrice", "CBid", "CAsk", "High", "Low", "Return", "Trans", "Vol", "Quotes", "QChanges" };
        private readonly string[] monthlyFieldNames = new string[] { "CPrice", "Return", "EPS", "Beta", "Trans", "Vol", "SOS" };
        private readonly string[] pradjFieldNames = new string[] { "Div", "F1", "F2", "F3" };
        public SaveToFileInfo(int n)
        {
            Init(n);
        }
        public void Init(int n)
        {
            include = new bool[n];
            for (int i = 0; i< n; i++)
            {
                include[i] = false;
            }
            dailyOutput = monthlyOutput = pradjOutput = false;
            dailyFile = monthlyFile = pradjFile = "";
            dailyFrom = dailyTo = monthlyFrom = monthlyTo = 0;
            // The daily and monthly arrays are reused rather than reallocated, so they are cleared
            // in place here.
            for (int i = 0; i < nDailyFields; i++)
            {
                dailyFields[i] = false;
            }
            for (int i = 0; i < nMonthlyFields; i++)
            {
                monthlyFields[i] = false;
            }
        }
        public void SetInclude(bool[] i)
        {
            // Copies i.Length flags. A shorter i leaves the later include flags unchanged, but a
            // longer i throws IndexOutOfRangeException.
            for (int j = 0; j < i.Length; j++)
            {
                include[j] = i[j];
            }
        }
        public void SetDailyFields(bool[] i)
        {
            // Copies exactly 13 flags, so i must hold at least 13 entries; extra entries are
            // ignored.
            for (int j = 0; j < nDailyFields; j++)
            {
                dailyFields[j] = i[j];
            }
        }
        public void SetMonthlyFields(bool[] i)
        {
            // The same rule applies with 7 monthly flags.
            for (int j = 0; j < nMonthlyFields; j++)
            {
                monthlyFields[j] = i[j];
            }
        }
        /// <summary>
        /// Returns the stored array itself, so a caller that changes an element changes this
        /// object's choices.
        /// </summary>
        public bool[] Include
        {
            get { return include; }
        }
        public bool[] DailyFields
        {
            get { return dailyFields; }
        }
        public bool[] MonthlyFields
        {
            get { return monthlyFields; }
        }
        public long NDailyFields
        {
            get { return nDailyFields; }
        }
        public long NMonthlyFields
        {
            get { return nMonthlyFields; }
        }
        public long NPradjFields
        {
            get { return nPradjFields; }
        }
        public string[] DailyFieldNames
        {
            get { return dailyFieldNames; }
        }
        public string[] MonthlyFieldNames
        {
            get { return monthlyFieldNames; }
        }
        public string[] PradjFieldNames
        {
            get { return pradjFieldNames; }
        }
        public bool DailyOutput
        {
            get { return dailyOutput; }
            set { dailyOutput = value; }
        }
        public bool MonthlyOutput
        {
            get { return monthlyOutput; }
            set { monthlyOutput = value; }
        }
        public bool PradjOutput
        {
            get { return pradjOutput;}
            set { pradjOutput = value; }
        }
        public string DailyFile
        {
            get { return dailyFile; }
            set { dailyFile = value; }
        }
        public string MonthlyFile
        {
            get { return monthlyFile; }
            set { monthlyFile = value; }
        }
        public string PradjFile
        {
            get { return pradjFile; }
            set { pradjFile = value; }
        }
        public long DailyFrom
        {
            get { return dailyFrom; }
            set { dailyFrom = value; }
        }
        public long DailyTo
        {
            get { return dailyTo; }
            set { dailyTo = value; }
        }
        public long MonthlyFrom
        {
            get { return monthlyFrom; }
            set { monthlyFrom = value; }
        }
        public long MonthlyTo
        {
            get { return monthlyTo; }
            set { monthlyTo = value; }
        }
    }
}
