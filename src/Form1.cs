using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.IO.Compression;


namespace TelegramMapper
{
    public partial class Form1 : Form
    {
        // name of the used software + version number
        private const string SW_NameAndVersion = "TelegramMapper v1.0";

        // maximum number of addresses that the USP/Device Server can handle
        private const int MaxNoOfAddresses = 300;

        // turn debug mode on or off
        private const bool _DEBUG = false;

        // each dataset in the main mapping list creates one line on the gui
        private Mappinglist mainMappingList;

        public Form1()
        {
            // auto-generated method to draw GUI with the right size, colors etc.
            InitializeComponent();

            // add the handoff from HANDOFF.txt after the software name and version number
            string handoff = "";
            // HANDOFF.txt is optional. Only its first line is used, trimmed, and an empty file
            // adds nothing to the title.
            string HandofffileName = Path.Combine(Application.StartupPath, "HANDOFF.txt");
            if (File.Exists(HandofffileName)) 
            {
                StreamReader st = new StreamReader(File.OpenRead(HandofffileName));
                string firstLine = st.ReadLine();
                if (firstLine != null)
                {
                    handoff = "      Handoff " + firstLine.Trim();
                }
                st.Close();
            } 
            this.Text = SW_NameAndVersion + handoff;

            // create object that contains all GUI elements that show datasets of the list
            mainMappingList = new Mappinglist(panelPlaceholderForList, this.ActionFromMappinglist);
            this.Controls.Add(mainMappingList);

            // define frame in which the edit controls for all datatypes are located
            Point   location = new Point(160, 340);
            Size    size = new Size(620, 440);

            // initialize the edit elements for each specific parsed datatype
            userControl_Constant1.Location = location;
            userControl_Constant1.Size = size;
            // The GUI names passed here must match the case labels in ActionFromMappinglist and
            // the radio button texts set below.
            userControl_Constant1.setup(this.ActionFromEditfields, TypesEnum.infoFromGUI("Constant")); 
            userControl_Constant1.Visible = false;

            userControl_Analogmanager1.Location = location;
            userControl_Analogmanager1.Size = size;
            userControl_Analogmanager1.setup(this.ActionFromEditfields, TypesEnum.infoFromGUI("AM Value"));
            userControl_Analogmanager1.Visible = false;

            userControl_Logicmanager1.Location = location;
            userControl_Logicmanager1.Size = size;
            userControl_Logicmanager1.setup(this.ActionFromEditfields, TypesEnum.infoFromGUI("LM Values"));
            userControl_Logicmanager1.Visible = false;

            userControl_Index1.Location = location;
            userControl_Index1.Size = size;
            userControl_Index1.setup(this.ActionFromEditfields, TypesEnum.infoFromGUI("Index"));
            userControl_Index1.Visible = false;

            userControl_Separator1.Location = location;
            userControl_Separator1.Size = size;
            userControl_Separator1.setup(this.ActionFromEditfields, TypesEnum.infoFromGUI("Separator"));
            userControl_Separator1.Visible = false;

            // These replace the designer texts, such as "Analogmanager" and "Logic flags", with
            // the same type names used by TypesEnum.
            radioButtonAnalogmanager.Text = "AM Value";
            radioButtonConstant.Text = "Constant";
            radioButtonIndex.Text = "Index";
            radioButtonLogicsmanager.Text = "LM Values";
            radioButtonSeparator.Text = "Separator";

            // This must come after mainMappingList is created, because the resize handler calls
            // setWidth on it. Running it once here places the controls for the starting window
            // size before any resize happens.
            Form1_SizeChanged(null, null);      // set x locations of user control elements

            // Editing stays locked until a package has been set. Only the package menu item is
            // left enabled.
            disableElements();
        }


        // actions that happen within the list of mapping lines
        // the edit fields are filled from this list
        private void ActionFromMappinglist(callbackcommands command, Dataset theDataset, string stringdata)
        {
            switch (command)
            {
                case callbackcommands.transportDataset:
                    // The dispatch is done on the GUI name string. A name that matches no case
                    // leaves the edit area unchanged.
                    switch (theDataset.theType.nameForGUI)
                    {
                        case "Constant":
                            // Setting Checked raises CheckedChanged, which swaps the visible
                            // editor. The editor is filled only after that, so the data lands in
                            // the control that is being shown.
                            radioButtonConstant.Checked = true;         // will make this editing element visible
                            userControl_Constant1.fillWithData(theDataset);
                            break;
                        case "AM Value":
                            radioButtonAnalogmanager.Checked = true;         // will make this editing element visible
                            userControl_Analogmanager1.fillWithData(theDataset);
                            break;
                        case "LM Values":
                            radioButtonLogicsmanager.Checked = true;         // will make this editing element visible
                            userControl_Logicmanager1.fillWithData(theDataset);
                            break;
                        case "Index":
                            radioButtonIndex.Checked = true;         // will make this editing element visible
                            userControl_Index1.fillWithData(theDataset);
                            break;
                        case "Separator":
                            radioButtonSeparator.Checked = true;         // will make this editing element visible
                            userControl_Separator1.fillWithData(theDataset);
                            break;

                    }
                    break;
                case callbackcommands.transportComment:
                    textBoxMaincomment.Text = stringdata;
                    break;
                case callbackcommands.transportHandoff:
                    labelHandoffName.Text = stringdata;
                    break;
                case callbackcommands.transportProtocol:
                    // Setting Text raises textBoxProtocol_TextChanged, which writes the same value
                    // back into mainMappingList.protocol.
                    textBoxProtocol.Text = stringdata;
                    break;
                case callbackcommands.transportPackageversion:
                    labelPackageversionName.Text = stringdata;
                    break;
                case callbackcommands.transportPackageRelease:
                    labelPackageReleaseName.Text = stringdata;
                    break;
                default:
                    break;
            }
        }


        // actions that happen from editing fields
        private void ActionFromEditfields(Dataset theDataset, bool insert, bool atEnd)
        {
            // this causes a replacement in the list and all the lines are repainted
            if (insert)
            {
                // atEnd chooses whether the new dataset is appended to the end of the list.
                mainMappingList.InsertDataset(theDataset, atEnd);
            }
            else
            {
                mainMappingList.ReplaceDataset(theDataset);
            }
        }


        /// <summary>
        /// toolStripMenuItemSetPackage is not touched here, so it stays usable while everything
        /// else is locked.
        /// </summary>
        private void disableElements()
        {
            radioButtonConstant.Enabled = false;
            radioButtonAnalogmanager.Enabled = false;
            radioButtonLogicsmanager.Enabled = false;
            radioButtonIndex.Enabled = false;
            radioButtonSeparator.Enabled = false;
            toolStripMenuItemLoadMapping.Enabled = false;
            toolStripMenuItemSaveMapping.Enabled = false;
            toolStripMenuItemCreateMapping.Enabled = false;

            buttonUp.Enabled = false;
            buttonDown.Enabled = false;
            buttonDelete.Enabled = false;
            buttonInsert.Enabled = false;

            textBoxProtocol.Enabled = false;
            textBoxMaincomment.Enabled = false;
        }



        private void enableElements()
        {
            radioButtonConstant.Enabled = true;
            radioButtonAnalogmanager.Enabled = true;
            radioButtonLogicsmanager.Enabled = true;
            radioButtonIndex.Enabled = true;
            radioButtonSeparator.Enabled = true;
            toolStripMenuItemLoadMapping.Enabled = true;
            toolStripMenuItemSaveMapping.Enabled = true;
            toolStripMenuItemCreateMapping.Enabled = true;

            buttonUp.Enabled = true;
            buttonDown.Enabled = true;
            buttonDelete.Enabled = true;
            buttonInsert.Enabled = true;

            textBoxProtocol.Enabled = true;
            textBoxMaincomment.Enabled = true;
        }



        // if one of the datatype radiobuttons changes, make the according editing field visible and hide the others
        private void radioButtonConstant_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button that loses the check as well as the one that
            // gains it. This guard makes only the newly checked Constant button show its editor.
            if (radioButtonConstant.Checked)
            {
                userControl_Constant1.Visible = true;
                userControl_Analogmanager1.Visible = false;
                userControl_Logicmanager1.Visible = false;
                userControl_Index1.Visible = false;
                userControl_Separator1.Visible = false;
            }
        }

        private void radioButtonAnalogmanager_CheckedChanged(object sender, EventArgs e)
        {
            userControl_Constant1.Visible = false;
            userControl_Analogmanager1.Visible = true;
            userControl_Logicmanager1.Visible = false;
            userControl_Index1.Visible = false;
            userControl_Separator1.Visible = false;
        }

        private void radioButtonLogicsmanager_CheckedChanged(object sender, EventArgs e)
        {
            userControl_Constant1.Visible = false;
            userControl_Analogmanager1.Visible = false;
            userControl_Logicmanager1.Visible = true;
            userControl_Index1.Visible = false;
            userControl_Separator1.Visible = false;
        }

        private void radioButtonIndex_CheckedChanged(object sender, EventArgs e)
        {
            userControl_Constant1.Visible = false;
            userControl_Analogmanager1.Visible = false;
            userControl_Logicmanager1.Visible = false;
            userControl_Index1.Visible = true;
            userControl_Separator1.Visible = false;
        }

        private void radioButtonSeparator_CheckedChanged(object sender, EventArgs e)
        {
            userControl_Constant1.Visible = false;
            userControl_Analogmanager1.Visible = false;
            userControl_Logicmanager1.Visible = false;
            userControl_Index1.Visible = false;
            userControl_Separator1.Visible = true;
        }


        // user clicks "open package" menu
        // action: extract package and add the description tables from the packages to the parser
        private void toolStripMenuItemSetPackage_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "package files (*.zip)|*.zip|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // An empty return string means the package was extracted successfully. Any other
                // text is shown to the user as the reason for failure.
                string reason = PackageHandler.extract(openFileDialog1.FileName, Path.Combine(Path.GetTempPath(), "PACKAGE"), true);

                if (!(reason == ""))
                {
                    MessageBox.Show(reason, "Warning", MessageBoxButtons.OK);
                    return;
                }

                // The manager tables must be initialised before setDynamicEnums below, because
                // those controls are filled from the enumerations built here.
                ParseManagers.init();
                ManagerValuesEnum.init();       // create enumerations from the manager value descriptions

                userControl_Analogmanager1.setDynamicEnums();       // fill dynamically loaded datatypes with enums  
                userControl_Logicmanager1.setDynamicEnums();        // fill dynamically loaded datatypes with enums

                // The chained assignment stores each package value in the list and shows it in the
                // label in a single step.
                labelApplicationName.Text = mainMappingList.application = PackageHandler.getApplication();
                labelHandoffName.Text = mainMappingList.handoff = PackageHandler.getHandoff();
                labelPackageversionName.Text = mainMappingList.packageversion = PackageHandler.getPackageversion();
                labelPackageReleaseName.Text = mainMappingList.packagerelease = PackageHandler.getRelease();

                enableElements();

                // Checking Constant makes its editor the one shown first after a package is
                // opened.
                radioButtonConstant.Checked = true;

                // A package can be set only once per run, because the menu item is never
                // re-enabled.
                toolStripMenuItemSetPackage.Enabled = false;
            }


        }


        // user clicks "load mapping" menu
        // action: read file with a previous mapping into the list of the designer
        private void toolStripMenuItemLoadMapping_Click(object sender, EventArgs e)
        {
            string application;

            openFileDialog1.Filter = "mapping files (*.map)|*.map|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                application = mainMappingList.loadCommandlist(openFileDialog1.FileName);
                // The label holds the application of the opened package, which was set when the
                // package was loaded.
                if (!(application == labelApplicationName.Text))    // if application is different, it indicates a problem
                {
                    DialogResult result = MessageBox.Show("The selected package is <" + labelApplicationName.Text +
                        ">. But the loaded mapping was created with <" + application + 
                    ">. This may create incompatibilities. Do you want to accept this?", "Warning", MessageBoxButtons.YesNo);
                    if (result != DialogResult.Yes)
                    {
                        // The mapping has already been loaded into the list at this point.
                        // Declining only ends the application; it does not restore the previous
                        // list.
                        Application.Exit();
                    }
                    // Both SCPmaker and the HTML "Application" header read this label, so an
                    // accepted mismatch carries the mapping's application into the exported files.
                    labelApplicationName.Text = application;            // accepted, we don't want to get another warning 
                }

            }
        }


        // user clicks "save mapping" menu
        // action: write file with the current mapping as configured in the designer
        private void toolStripMenuItemSaveMapping_Click(object sender, EventArgs e)
        {

            saveFileDialog1.Filter = "mapping files (*.map)|*.map|All files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.Title = "save mapping file";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                mainMappingList.writeCommandlist(saveFileDialog1.FileName);
            }
        }



        // user clicks "create mapping" menu
        // action: create files that allow to write the configured mapping in the USP
        private void toolStripMenuItemCreateMapping_Click(object sender, EventArgs e)
        {
            // Any warning in the list blocks export before the protocol number or the size is
            // checked.
            if (mainMappingList.hasWarning())
            {
                MessageBox.Show("There is at least one warning in the mapping list. Cannot create a mapping.", "Warning", MessageBoxButtons.OK);
                return;
            }
            int testprotocol = 0;
            // If TryParse fails, testprotocol stays 0 and the range check below rejects it. For
            // example, "65A50" becomes 0 and is refused, while "65150" passes. The range is
            // inclusive, so both 65100 and 65199 are accepted.
            Int32.TryParse(textBoxProtocol.Text, out testprotocol);
            if ((testprotocol < 65100) || (testprotocol > 65199))
            {
                MessageBox.Show("Invalid protocol number. The protocol number must be between 65100 and 65199", "Warning", MessageBoxButtons.OK);
                return;
            }

            // chek if the number of used word adresses exceeds the capability of the USP
            if (mainMappingList.noOfWordAddresses() > MaxNoOfAddresses)
            {
                MessageBox.Show(" The maximum sitze of the mapping list exceeds " + MaxNoOfAddresses.ToString() + " addresses", "Warning", MessageBoxButtons.OK);
                return;
            }


            // all tests are OK

            string mapFileName = textBoxProtocol.Text + ".map";
            string scpFileName = "result.scp";
            string htmFileName = "result.html";

            // first write .map file into temporary directory
            mainMappingList.writeCommandlist(Path.Combine(PackageHandler.extractionPath, mapFileName));

            // create the .scp files from the .map files
            // .scp file is not needed, but it does perform some length checks
            SCPmaker.make(mapFileName, labelApplicationName.Text, scpFileName, _DEBUG);

            // create the .html file from the .map files
            List<string> lines = new List<string>();
            HTMLmake.mainHeader(lines, "Mapping table");
            HTMLmake.header(lines, 1, "Mapping table for telegrams");
            HTMLmake.header(lines, 5, "Comment: " + textBoxMaincomment.Text);
            // The date and time use the current culture's short formats.
            HTMLmake.header(lines, 5, "Date: " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() );
            HTMLmake.header(lines, 5, "Application: " + labelApplicationName.Text);
            HTMLmake.header(lines, 5, "Base handoff: " + labelHandoffName.Text);
            HTMLmake.header(lines, 5, "Package version: " + labelPackageversionName.Text);
            HTMLmake.header(lines, 5, "Protocol: " + textBoxProtocol.Text);
            // The rows written by HTMLTablebody must follow the order of these six columns.
            HTMLmake.startTable(lines, new List<string> { "Address", "Endianness", "Size", "Data type", "Description", "Comment" });
            mainMappingList.HTMLTablebody(lines);
            HTMLmake.endTable(lines);
            HTMLmake.mainFooter(lines);

            // StreamWriter with a path writes UTF-8 without a byte order mark and replaces any
            // existing file.
            StreamWriter file = new StreamWriter(Path.Combine(PackageHandler.extractionPath, htmFileName));
            foreach (string line in lines) file.WriteLine(line);
            file.Close( );

            // allow the user to overwrite an existing .scp file at his convenience or to save it under a different name
            saveFileDialog1.Filter = "mapping files (*.map)|*.map|All files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.FileName = "";
            saveFileDialog1.Title = "save mapping file";

            // mainMappingList.protocol holds the protocol box text, so the suggested file name
            // matches the validated protocol number.
            string theFileName = mainMappingList.protocol;
            string newFileName;
            string theDirectory = "";
            saveFileDialog1.FileName = theFileName + ".map";
            // If the dialog is cancelled, nothing is copied out. The generated files remain only
            // in the extraction path.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The save dialog has already handled the overwrite question, so the copy is made
                // with overwrite set to true.
                File.Copy(Path.Combine(PackageHandler.extractionPath, mapFileName), saveFileDialog1.FileName, true);

                // The chosen base name and folder are reused for the .scp and .html files. For
                // example, picking "D:\maps\65150.map" also produces "65150.scp" and "65150.html"
                // in "D:\maps".
                theFileName = Path.GetFileNameWithoutExtension(saveFileDialog1.FileName);
                theDirectory = Path.GetDirectoryName(saveFileDialog1.FileName);
            }
            else return;

            
            newFileName = theFileName + ".scp";
            string newFilePath = Path.Combine(theDirectory, newFileName);
            bool overwrite = false;
            // Each file is confirmed separately. Declining skips only that one file, and the other
            // copies still happen.
            if (File.Exists(newFilePath))
            {
                overwrite = (MessageBox.Show(newFileName + " already exists. Do you want to overwrite it?", "file exists", MessageBoxButtons.YesNo) == DialogResult.Yes);
            }
            else overwrite = true;
            if (overwrite)
            {
                File.Copy(Path.Combine(PackageHandler.extractionPath, scpFileName), newFilePath, true);
            }

            newFileName = theFileName + ".html";
            newFilePath = Path.Combine(theDirectory, newFileName);
            overwrite = false;
            if (File.Exists(newFilePath))
            {
                overwrite = (MessageBox.Show(newFileName + " already exists. Do you want to overwrite it?", "file exists", MessageBoxButtons.YesNo) == DialogResult.Yes);
            }
            else overwrite = true;
            if (overwrite)
            {
                File.Copy(Path.Combine(PackageHandler.extractionPath, htmFileName), newFilePath, true);
            }



        }


        // user clicks button "move up" under the GUI list
        // action: get selected element and move it one position to the top, if possible
        private void buttonUp_Click(object sender, EventArgs e)
        {
            mainMappingList.moveDataset(true);
        }


        // user clicks button "move down" under the GUI list
        // action: get selected element and move it one position to the bottom, if possible
        private void buttonDown_Click(object sender, EventArgs e)
        {
            mainMappingList.moveDataset(false);
        }

        // user clicks button "delete" under the GUI list
        // action: get selected element and delete it. This element will then no longer exist in the command list
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            mainMappingList.DeleteSelectedDataset();
        }

        // user clicks button "insert" under the GUI list
        // action: insert an empty dataset behind the selected element or at the end, if no element was selected
        private void buttonInsert_Click(object sender, EventArgs e)
        {
            mainMappingList.InsertEmptyDataset();
        }

        // user changes the multiline comment
        // action: get content and update dataset
        private void textBoxMaincomment_TextChanged(object sender, EventArgs e)
        {
            // This follows the same rule as the protocol box: every change to the text, whether
            // typed or loaded, is copied into the list.
            mainMappingList.comment = textBoxMaincomment.Text;
        }

        // user changes the protocol number in a text box
        // action: get content and update dataset
        private void textBoxProtocol_TextChanged(object sender, EventArgs e)
        {
            // This runs on every keystroke and also when a loaded mapping sets the text, so
            // mainMappingList.protocol always mirrors the text box.
            mainMappingList.protocol = textBoxProtocol.Text;
        }


        // user changes the size of the application
        // action: set element positions according to new size
        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            // The offsets are measured from Form.Size.Width, which includes the window border. For
            // a width of 1200, the buttons sit at x = 1150, the value fields at 1030 and the
            // caption labels at 950.
            int deltaX = 50;      // constant offset for element position to the right hand side
            int deltaX1 = 170;      // constant offset for element position to the right hand side
            int deltaX2 = 250;      // constant offset for element position to the right hand side

            // wherever the Point position has a size as first parameter, we use "Size.Width-deltaX"
            // Note: in C# nomenclature Size = dimension, Point = position, Location = Point

            // this works on left side for elements with a location offset with respect to the central reference point
            // this works on right side for elements with location offset in relation to screen boundary


            buttonUp.Location = new Point(Size.Width - deltaX, buttonUp.Location.Y);
            buttonDown.Location = new Point(Size.Width - deltaX, buttonDown.Location.Y);
            buttonDelete.Location = new Point(Size.Width - deltaX, buttonDelete.Location.Y);
            buttonInsert.Location = new Point(Size.Width - deltaX, buttonInsert.Location.Y);

            // The list ends 2 pixels left of the button column so the two do not overlap.
            mainMappingList.setWidth(Size.Width - deltaX - 2);
            
            labelHandoffName.Location = new Point(Size.Width - deltaX1, labelHandoffName.Location.Y);
            labelApplicationName.Location = new Point(Size.Width - deltaX1, labelApplicationName.Location.Y);
            labelPackageversionName.Location = new Point(Size.Width - deltaX1, labelPackageversionName.Location.Y);
            labelPackageReleaseName.Location = new Point(Size.Width - deltaX1, labelPackageReleaseName.Location.Y);
            textBoxProtocol.Location = new Point(Size.Width - deltaX1, textBoxProtocol.Location.Y);

            labelHandoffText.Location = new Point(Size.Width - deltaX2, labelHandoffText.Location.Y);
            labelProtocolText.Location = new Point(Size.Width - deltaX2, labelProtocolText.Location.Y);
            labelApplicationText.Location = new Point(Size.Width - deltaX2, labelApplicationText.Location.Y);
            labelPackageVersionText.Location = new Point(Size.Width - deltaX2, labelPackageVersionText.Location.Y);
            labelPackageReleaseText.Location = new Point(Size.Width - deltaX2, labelPackageReleaseText.Location.Y);
            textBoxMaincomment.Location = new Point(Size.Width - deltaX2, textBoxMaincomment.Location.Y);
            labelDescription.Location = new Point(Size.Width - deltaX2, labelDescription.Location.Y);


            // The logo's right edge follows the window, with a 20 % margin. Because this is
            // integer arithmetic, a 194-pixel-wide logo gives 194*120/100 = 232, so x = Width -
            // 232.
            pictureBoxObtanixLogo.Location = new Point(Size.Width - (pictureBoxObtanixLogo.Width*120/100), pictureBoxObtanixLogo.Location.Y);
        }

        // help button clicked: open the compiled help file
        private void toolStripMenuItemHelpfile_Click(object sender, EventArgs e)
        {
            string helpPath = Path.Combine(Application.StartupPath, "TelegramMapper.chm");

            // The help file is looked up next to the executable, not in the working directory.
            Help.ShowHelp(this, helpPath);
        }
    }
}
