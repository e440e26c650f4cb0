using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace TelegramMapper
{
    // what the mapping list hands to its owner
    public enum callbackcommands
    {
        transportDataset,
        transportComment,
        transportHandoff,
        transportProtocol,
        transportPackageversion,
        transportPackageRelease
    }

    public delegate void MappinglistCallback(callbackcommands command, Dataset theDataset, string stringdata);


    // the list of datasets, one GUI line a dataset
    public class Mappinglist : ListView
    {
        // header values of the .map file
        public string application = "";
        public string handoff = "";
        public string packageversion = "";
        public string packagerelease = "";
        public string protocol = "";
        public string comment = "";

        private List<Dataset> datasets = new List<Dataset>();
        private MappinglistCallback callback;

        // the list takes the place of the placeholder panel
        public Mappinglist(Panel placeholder, MappinglistCallback callback)
        {
            Location = placeholder.Location;
            Size = placeholder.Size;
            placeholder.Visible = false;
            this.callback = callback;

            View = View.Details;
            FullRowSelect = true;
            MultiSelect = false;
            HideSelection = false;
            Columns.Add("Address", 70);
            Columns.Add("Endianness", 100);
            Columns.Add("Size", 50);
            Columns.Add("Data type", 90);
            Columns.Add("Description", 320);
            Columns.Add("Comment", 250);
            Columns.Add("Warning", 250);

            SelectedIndexChanged += Mappinglist_SelectedIndexChanged;
        }


        // user selects a line: hand its dataset to the owner
        private void Mappinglist_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (selectedIndex() >= 0)
            {
                callback(callbackcommands.transportDataset, datasets[selectedIndex()], "");
            }
        }


        private int selectedIndex()
        {
            return (SelectedIndices.Count > 0) ? SelectedIndices[0] : -1;
        }


        // the columns of each dataset: address, endianness, size, data type, description, comment, warning
        private List<string[]> rows()
        {
            List<string[]> theRows = new List<string[]>();
            int address = 0;
            foreach (Dataset ds in datasets)
            {
                // a dataset of size 0 has no address
                theRows.Add(new string[] { (ds.size > 0) ? address.ToString() : "", ds.endianness, ds.size.ToString(),
                    ds.theType.nameForGUI, ds.description(), ds.comment, ds.warning() });
                address += ds.size;
            }
            return theRows;
        }


        // build all GUI lines again and select the line at index (none for -1)
        private void rebuild(int index)
        {
            BeginUpdate();
            Items.Clear();
            foreach (string[] row in rows())
            {
                ListViewItem item = new ListViewItem(row);
                if (row[6] != "") item.ForeColor = Color.Red;
                Items.Add(item);
            }
            EndUpdate();
            if (index >= 0)
            {
                Items[index].Selected = true;
                Items[index].EnsureVisible();
            }
        }


        // append when atEnd or when no line is selected, else insert behind the selected line
        public void InsertDataset(Dataset ds, bool atEnd)
        {
            int index = (atEnd || (selectedIndex() < 0)) ? datasets.Count : selectedIndex() + 1;
            datasets.Insert(index, ds);
            rebuild(index);
        }

        public void ReplaceDataset(Dataset ds)
        {
            int index = selectedIndex();
            if (index < 0) return;
            datasets[index] = ds;
            rebuild(index);
        }

        public void InsertEmptyDataset()
        {
            InsertDataset(new Dataset(TypesEnum.Empty, "", 0, "", ""), false);
        }

        public void DeleteSelectedDataset()
        {
            int index = selectedIndex();
            if (index < 0) return;
            datasets.RemoveAt(index);
            rebuild(-1);
        }

        // move the selected dataset one place up or down, where possible
        public void moveDataset(bool up)
        {
            int index = selectedIndex();
            int target = up ? index - 1 : index + 1;
            if ((index < 0) || (target < 0) || (target >= datasets.Count)) return;
            Dataset ds = datasets[index];
            datasets[index] = datasets[target];
            datasets[target] = ds;
            rebuild(target);
        }


        public void setWidth(int width)
        {
            Width = width - Left;
        }

        public bool hasWarning()
        {
            foreach (Dataset ds in datasets)
            {
                if (ds.warning() != "") return true;
            }
            return false;
        }

        // sum of the sizes of all datasets
        public int noOfWordAddresses()
        {
            int words = 0;
            foreach (Dataset ds in datasets) words += ds.size;
            return words;
        }


        // one HTML table row a dataset, in the columns address, endianness, size, data type, description, comment
        public void HTMLTablebody(List<string> lines)
        {
            foreach (string[] row in rows())
            {
                HTMLmake.tableRow(lines, new List<string>(row).GetRange(0, 6));
            }
        }


        // write the header values and one line a dataset into a .map file
        public void writeCommandlist(string fileName)
        {
            StreamWriter file = new StreamWriter(fileName);
            file.WriteLine("Application=" + application);
            file.WriteLine("Handoff=" + handoff);
            file.WriteLine("Packageversion=" + packageversion);
            file.WriteLine("Packagerelease=" + packagerelease);
            file.WriteLine("Protocol=" + protocol);
            file.WriteLine("Comment=" + comment);
            foreach (Dataset ds in datasets) file.WriteLine(ds.mapLine());
            file.Close();
        }


        // read a .map file: its header lines into header, its dataset lines into the returned list
        public static List<Dataset> readCommandlist(string fileName, Dictionary<string, string> header)
        {
            List<Dataset> theDatasets = new List<Dataset>();
            foreach (string line in File.ReadAllLines(fileName))
            {
                string[] fields = line.Split('\t');
                if (fields.Length >= 5)
                {
                    int size;
                    int.TryParse(fields[2], out size);
                    theDatasets.Add(new Dataset(TypesEnum.infoFromGUI(fields[0]), fields[1], size, fields[3], fields[4]));
                }
                else if (line.Contains("="))
                {
                    string[] pair = line.Split(new char[] { '=' }, 2);
                    header[pair[0]] = pair[1];
                }
            }
            return theDatasets;
        }


        // replace the list with the datasets of a .map file; returns the application it was made with
        public string loadCommandlist(string fileName)
        {
            Dictionary<string, string> header = new Dictionary<string, string>();
            foreach (string key in new string[] { "Application", "Handoff", "Packageversion", "Packagerelease", "Protocol", "Comment" })
            {
                header[key] = "";
            }
            datasets = readCommandlist(fileName, header);
            rebuild(-1);

            application = header["Application"];
            handoff = header["Handoff"];
            packageversion = header["Packageversion"];
            packagerelease = header["Packagerelease"];
            protocol = header["Protocol"];
            comment = header["Comment"];

            callback(callbackcommands.transportComment, null, comment);
            callback(callbackcommands.transportHandoff, null, handoff);
            callback(callbackcommands.transportProtocol, null, protocol);
            callback(callbackcommands.transportPackageversion, null, packageversion);
            callback(callbackcommands.transportPackageRelease, null, packagerelease);
            return application;
        }
    }
}
