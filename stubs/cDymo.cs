// Stand-in for the Dymo label printer (the OCDDymo driver wrapper), which is not on this machine.
// Each label it is asked to print is appended to labels.txt in the folder named by the environment
// variable ELDENIA_LABEL_DIR (else a "labels" folder in the temp directory): one block per label,
// a "[Kind]" line and then one "Field=value" line per field in the order given, ended by a blank
// line. Line breaks inside a value are written as "\n".
using System;
using System.IO;
using System.Text;

namespace OCDDymo
{
    public class cDymo
    {
        public static string LabelFile
        {
            get
            {
                string _dir = Environment.GetEnvironmentVariable("ELDENIA_LABEL_DIR");
                if (string.IsNullOrEmpty(_dir))
                    _dir = Path.Combine(Path.GetTempPath(), "labels");
                Directory.CreateDirectory(_dir);
                return Path.Combine(_dir, "labels.txt");
            }
        }

        private static void write(string kind, params string[] nameValues)
        {
            StringBuilder _sb = new StringBuilder();
            _sb.AppendLine("[" + kind + "]");
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                string _v = (nameValues[i + 1] ?? string.Empty).Replace("\r\n", "\\n").Replace("\n", "\\n").Replace("\r", "\\n");
                _sb.AppendLine(nameValues[i] + "=" + _v);
            }
            _sb.AppendLine();
            File.AppendAllText(LabelFile, _sb.ToString());
        }

        public void PrintAddressLabel(string addressText, string labelFile)
        {
            write("AddressLabel", "LabelFile", labelFile, "Address", addressText);
        }

        public void PrintParentLabel(string labelFile, string familyNumber, string parentName, string childrenNames, string altImage, bool altPickup)
        {
            write("ParentLabel", "LabelFile", labelFile, "FamilyNumber", familyNumber, "ParentName", parentName, "ChildrenNames", childrenNames,
                "AltImage", altImage, "AltPickup", altPickup.ToString());
        }

        public void PrintChildLabel(string labelFile, string familyNumber, string firstName, string lastName, string className, string parentNames,
            string serviceTime1, string smallGroup1, string serviceTime2, string smallGroup2, string serviceTime3, string smallGroup3,
            string altImage, string birthDate, string allergy, string parentLocations)
        {
            write("ChildLabel", "LabelFile", labelFile, "FamilyNumber", familyNumber, "FirstName", firstName, "LastName", lastName, "ClassName", className,
                "ParentNames", parentNames, "ServiceTime1", serviceTime1, "SmallGroup1", smallGroup1, "ServiceTime2", serviceTime2, "SmallGroup2", smallGroup2,
                "ServiceTime3", serviceTime3, "SmallGroup3", smallGroup3, "AltImage", altImage, "BirthDate", birthDate, "Allergy", allergy, "ParentLocations", parentLocations);
        }

        public void PrintVolunteerLabel(string labelFile, string name, string className, bool classroomObserver, bool parentHelper)
        {
            write("VolunteerLabel", "LabelFile", labelFile, "Name", name, "ClassName", className, "ClassroomObserver", classroomObserver.ToString(), "ParentHelper", parentHelper.ToString());
        }
    }
}
