namespace OCDBusinessData
{
    /// <summary>
    /// A children's class, for ages LowAge to HighAge. ClassroomCapacity 0 means unlimited.
    /// </summary>
    public class cClass
    {
        public int ClassId;
        public string CodeKey = string.Empty;
        public string Description = string.Empty;
        public bool Preschool;
        public int SortOrder;
        public int LowAge;
        public int HighAge;
        public int AutoPrintCopies;
        public int ClassroomCapacity;
        public bool InUse = true;
        public string UserId;
        public string ErrorMessage = string.Empty;

        public cClass(string userId)
        {
            UserId = userId;
        }
    }
}
