namespace OCDBusinessData
{
    /// <summary>
    /// A station, known by its machine name: its campus and whether it has a label printer and a
    /// check scanner.
    /// </summary>
    public class cMachine
    {
        public int MachineId;
        public string MachineName = string.Empty;
        public int CampusId;
        public bool HasLabelPrinter;
        public bool HasCheckScanner;
        public string UserId;
        public string ErrorMessage = string.Empty;

        public cMachine(string userId)
        {
            UserId = userId;
        }
    }
}
