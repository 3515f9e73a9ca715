/*
 * Builds an in-memory meter template from a folder of CSV files, then saves it as a PRG file or
 * opens an existing PRG for viewing. Choosing a folder sorts its files by name into item,
 * attribute, value and meter-info paths, then reads them in a fixed order: items first, then
 * attributes, values and supported meter types attached to those items by OBIS code. The resulting
 * ItemList stays in a field until "Create Template" wraps it in an SMTemplate with the three combo
 * box selections, serializes and encodes it through DLMSUtil, and writes it to disk. The viewer
 * tab runs the reverse DLMSUtil call on a chosen PRG file and shows the text.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using MEATH;
using static MEATH.DLMSMeter;
using static MEATH.SMTemplate;
using System.Globalization;

namespace SMTemplateGenerator {
    public partial class Main : Form {
        List<string> SMTemplateType;
        List<string> SMMeterType;
        List<string> SMMeterPhaseWire;
        string ItemPath;
        List<string> AttributePaths;
        List<string> ValuePaths;
        string MeterInfoPath;
        /// <summary>
        /// Filled each time a folder is chosen and read later by btnCreate_Click. It stays null if
        /// no folder was chosen, and empty if the chosen folder held no item file.
        /// </summary>
        List<TemplateItem> ItemList;

        /// <summary>
        /// Binds fixed option lists to the three drop-downs. Each drop-down starts on its first
        /// entry ("billing", "SMW110", "3P4W"), and btnCreate_Click later reads the selection
        /// through the combo's Text.
        /// </summary>
        private void InitTemplateGenerator() {

            SMTemplateType = new List<string>();
            SMMeterType = new List<string>();
            SMMeterPhaseWire = new List<string>();

            SMTemplateType.Add("billing");
            SMTemplateType.Add("reading");
            SMTemplateType.Add("setting");
            SMTemplateType.Add("executing");

            SMMeterType.Add("SMW110");

            SMMeterPhaseWire.Add("3P4W");
            SMMeterPhaseWire.Add("3P3W");
            SMMeterPhaseWire.Add("1P2W");

            cboTemplateType.DataSource = SMTemplateType;
            cboMeterType.DataSource = SMMeterType;
            cboMeterPhaseWire.DataSource = SMMeterPhaseWire;
        }

        public Main() {
            // InitializeComponent must run first, because InitTemplateGenerator assigns data
            // sources to the combo boxes it creates.
            InitializeComponent();
            InitTemplateGenerator();
        }

        private void btnBrowseCSV_Click(object sender, EventArgs e) {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "Select folder that contain CSV file of item, attribute, value and meter type";
            fbd.ShowNewFolderButton = false;

            // The result is stored in the form's own DialogResult property and then compared from
            // there.
            DialogResult = fbd.ShowDialog();
            if (DialogResult == System.Windows.Forms.DialogResult.OK) {
                string path = fbd.SelectedPath;
                // The template is built before the path is shown, so if a CSV fails to parse and
                // throws, the text box keeps its previous path.
                PreparePathForCreateTemplate(path);
                CreateSMTemplate();

                txbItemLocation.Text = path;
            }
        }

        private void PreparePathForCreateTemplate(string path) {
            // All paths are reset here, so nothing carries over from an earlier folder.
            ItemPath = null;
            MeterInfoPath = null;
            AttributePaths = new List<string>();
            ValuePaths = new List<string>();
            
            DirectoryInfo di = new DirectoryInfo(path);
            // A file goes to the first category whose word appears in its name, checked in the
            // order item, attribute, meter, value. For example, "ItemValue.csv" counts as an item
            // file. Only the all-lowercase and capitalised spellings match. Several attribute and
            // value files are kept, but for items and meter info a later match replaces an earlier
            // one.
            foreach (var fi in di.GetFiles()) {
                if (fi.Name.Contains("Item") || fi.Name.Contains("item")) {
                    ItemPath = fi.FullName;
                } else if (fi.Name.Contains("Attribute") || fi.Name.Contains("attribute")) {
                    AttributePaths.Add(fi.FullName);
                } else if (fi.Name.Contains("Meter") || fi.Name.Contains("meter")) {
                    MeterInfoPath = fi.FullName;
                } else if (fi.Name.Contains("Value") || fi.Name.Contains("value")) {
                    ValuePaths.Add(fi.FullName);
                }
            }
        }

        /// <summary>
        /// The order matters: attributes need items to exist, values need those attributes, and
        /// meter info also looks up items by OBIS. Without an item file the method returns and
        /// ItemList stays empty.
        /// </summary>
        private void CreateSMTemplate() {
            ItemList = new List<TemplateItem>();

            //get item from csv
            if (!string.IsNullOrEmpty(ItemPath)) {
                ItemList = GetItemListFromFile(ItemPath);
            } else {
                return;
            }

            //get attribute from csv
            if (AttributePaths.Count > 0) {
                foreach(var attrPath in AttributePaths) {
                    AddAttributeListToItem(ref ItemList, attrPath);
                }
            }

            //get value from csv
            if (ValuePaths.Count > 0) {
                foreach (var valuePath in ValuePaths) {
                    AddValueToAttribute(ref ItemList, valuePath);
                }
            }

            //get metertype from csv
            if (!string.IsNullOrEmpty(MeterInfoPath)) {
                AddMeterPhaseWireToItem(ref ItemList, MeterInfoPath);
            }

        }

        /// <summary>
        /// Each data row is split on plain commas, so quoted fields containing commas are not
        /// supported. Columns 0–6 hold number, name, screen, group, interface class, version and
        /// OBIS. A non-numeric or out-of-range number column throws from Convert and the exception
        /// reaches the browse handler.
        /// </summary>
        private List<TemplateItem> GetItemListFromFile(string path) {
            List<TemplateItem> tmpItemList = new List<TemplateItem>();
            using(StreamReader srr = new StreamReader(path)) {
                srr.ReadLine(); //skip header

                while (!srr.EndOfStream) {
                    TemplateItem newItem = new TemplateItem();

                    string[] line = srr.ReadLine().Split(',');
                   
                    newItem.Number = Convert.ToInt32(line[0]);
                    newItem.Name = line[1];
                    newItem.Screen = line[2];
                    newItem.Group = line[3];
                    newItem.InterfaceClass = Convert.ToByte(line[4]);
                    newItem.IcVersion = Convert.ToByte(line[5]);
                    newItem.Obis = line[6];

                    tmpItemList.Add(newItem);
                }
            }
            return tmpItemList;
        }

        /// <summary>
        /// Column 3 is the target OBIS and column 4 the index, where an "M" prefix marks a method,
        /// e.g. "M2" becomes method index 2. Rows whose OBIS matches no item are skipped. Column 9
        /// is read only for attributes.
        /// </summary>
        private void AddAttributeListToItem(ref List<TemplateItem> itemList, string attributeFilePath) {

            using (StreamReader srr = new StreamReader(attributeFilePath)) {
                srr.ReadLine(); //skip header

                while (!srr.EndOfStream) {
                    TemplateAttribute attr = new TemplateAttribute();
                    TemplateMethod meth = new TemplateMethod();

                    string[] line = srr.ReadLine().Split(',');

                    string attrMethObis = line[3];
                    if (line[4].Contains("M")) {

                        meth.Index = Convert.ToByte(line[4].Replace("M", ""));
                        meth.Remark = line[8];
                        meth.AccessLn1 = line[10];
                        meth.AccessLn2 = line[11];
                        meth.AccessLn3 = line[12];

                        TemplateItem item = itemList.Where(x => x.Obis == attrMethObis).FirstOrDefault();
                        if (item != null) {
                            
                            // The list is created only when index 1 arrives, and that also
                            // discards anything already there, including rows from an earlier
                            // attribute file. So each item's rows must start with index 1, because
                            // a higher index on an item with no list yet fails on Add.
                            if(meth.Index == 1) {
                                item.MethodList = new List<TemplateMethod>();
                            }

                            item.MethodList.Add(meth);
                        }

                    } else {
                        attr.Index = Convert.ToByte(line[4]);
                        attr.Remark = line[8];
                        attr.RegularExpression = line[9];
                        attr.AccessLn1 = line[10];
                        attr.AccessLn2 = line[11];
                        attr.AccessLn3 = line[12];
                        // A placeholder value that AddValueToAttribute replaces when a matching
                        // value row exists.
                        attr.Value = new TemplateValue();

                        TemplateItem item = itemList.Where(x => x.Obis == attrMethObis).FirstOrDefault();
                        if (item != null) {

                            if (attr.Index == 1) {
                                item.AttributeList = new List<TemplateAttribute>();
                            }

                            item.AttributeList.Add(attr);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Columns 1 and 2 pick the item by OBIS and the attribute by index, and columns 3–7 fill
        /// the value. Data type 1 marks a composite whose members follow on the next rows.
        /// </summary>
        private void AddValueToAttribute(ref List<TemplateItem> itemList, string valueFilePath) {

            using(StreamReader srr = new StreamReader(valueFilePath)) {
                srr.ReadLine(); //skip header

                while (!srr.EndOfStream) {
                    TemplateValue val = new TemplateValue();

                    string[] line = srr.ReadLine().Split(',');

                    string valueObis = line[1];
                    byte attributeIndex = Convert.ToByte(line[2]);
                    val.MinValue = line[3];
                    val.MaxValue = line[4];
                    val.DataType = Convert.ToByte(line[5]);
                    val.DataLength = Convert.ToInt32(line[6]);
                    val.OctetStringType = Convert.ToByte(line[7]);

                    TemplateItem item = itemList.Where(x => x.Obis == valueObis).FirstOrDefault();
                    if (item != null && item.AttributeList != null) {
                        // Values can only attach to items that received attributes.
                        TemplateAttribute attr = item.AttributeList.Where(y => y.Index == attributeIndex).FirstOrDefault();
                        if (attr != null) {
                            // For example, a row with data type 1 and length 3 makes CreateValue
                            // consume the next three lines as its members. If the item or
                            // attribute was not found, those member lines are not consumed and the
                            // loop reads them as ordinary rows.
                            if(val.DataType == 1) {
                                attr.Value = CreateValue(val, val.DataLength, srr);
                            } else {
                                attr.Value = val;
                            }
                            
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads CompositeValueCount further rows from the shared reader, using only columns 3–7 of
        /// each. The stream must hold at least that many rows.
        /// </summary>
        private TemplateValue CreateValue(TemplateValue smValue, int CompositeValueCount, StreamReader srr) {
            TemplateValue tmpValue = new TemplateValue();

            if (smValue.DataType == 1) {
                tmpValue = smValue;

                //membaca nilai lebih dalam
                tmpValue.CompositeValue = new List<TemplateValue>();
                for (int i = 1; i <= CompositeValueCount; i++) {
                    string[] line = srr.ReadLine().Split(',');

                    TemplateValue val = new TemplateValue();
                    val.MinValue = line[3];
                    val.MaxValue = line[4];
                    val.DataType = Convert.ToByte(line[5]);
                    // Member lengths are parsed as bytes, so a nested length above 255 throws
                    // OverflowException, unlike the Int32 parse used for top-level rows.
                    val.DataLength = Convert.ToByte(line[6]);
                    val.OctetStringType = Convert.ToByte(line[7]);
                    val.ByteValue = null;

                    if (val.DataType == 1) {
                        // A nested composite reads its own member rows right away, so the file
                        // lists members depth-first, each composite immediately followed by its
                        // children.
                        CreateValue(val, val.DataLength, srr);
                    }

                    tmpValue.CompositeValue.Add(val);
                }
            } else {
                tmpValue = smValue;
            }
            return tmpValue;
        }

        /// <summary>
        /// Columns 3–5 give OBIS, phase/wire label and support status. Each matching row appends
        /// one SupportMeter without removing duplicates, and rows for unknown OBIS codes are
        /// ignored.
        /// </summary>
        private void AddMeterPhaseWireToItem(ref List<TemplateItem> itemList, string MeterPhaseWirePath) {


            using (StreamReader srr = new StreamReader(MeterPhaseWirePath)) {
                srr.ReadLine(); //skip header

                while (!srr.EndOfStream) {
                    string[] line = srr.ReadLine().Split(',');

                    string attrObis = line[3];
                    string metPhaseWire = line[4];
                    string metphasewiresupport = line[5];

                    TemplateItem item = itemList.Where(x => x.Obis == attrObis).FirstOrDefault();
                    if (item != null) {

                        if (item.SupportMeterList == null) {
                            item.SupportMeterList = new List<SupportMeter>();
                        }

                        SupportMeter spMet = new SupportMeter();
                        spMet.MeterPhaseWire = metPhaseWire;
                        spMet.SupportStatus = metphasewiresupport;
                        item.SupportMeterList.Add(spMet);
                    }
                }
            }
        }

        private void btnCreate_Click(object sender, EventArgs e) {
            // Fixes date formatting for the strings below, e.g. DateTime.MinValue becomes
            // "1/1/0001 12:00:00 AM". The setting stays on this thread after the handler returns.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.SupportMultiDottedExtensions = false;
            sfd.Filter = "PRG File (*.prg)|*.prg";
            DialogResult = sfd.ShowDialog();

            if (DialogResult == System.Windows.Forms.DialogResult.OK) {
                SMTemplate smTemplate = new SMTemplate {
                    TemplateType = cboTemplateType.Text,
                    MeterType = cboMeterType.Text,
                    MeterPhaseWire = cboMeterPhaseWire.Text,
                    TemplateCreated = DateTime.Now.ToString(),
                    MeterDateTime = DateTime.MinValue.ToString(),
                    PCDateTime = DateTime.MinValue.ToString(),
                    ProgramId = "0000",
                    Manufacturer = "",
                    Note = "",
                    ItemList = ItemList
                };

                // The serialized template goes through DLMSUtil.EncryptingTemplate before being
                // written, and BtnBrowsePRG_Click applies the matching DecryptingTemplate call
                // when reading it back.
                string template = DLMSUtil.EncryptingTemplate(DLMSUtil.SerializeObjectToFile(smTemplate));

                // StreamWriter overwrites an existing file at the chosen path.
                using (StreamWriter sww = new StreamWriter(sfd.FileName)) {
                    sww.Write(template);
                }
            }
        }

        /// <summary>
        /// Shows the decoded file in the rich text box only. The read-only path box beside it is
        /// left unchanged.
        /// </summary>
        private void BtnBrowsePRG_Click(object sender, EventArgs e) {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Browse PRG File";
            ofd.Filter = "PRG File (*.prg)|*.prg";
            ofd.Multiselect = false;

            if (ofd.ShowDialog() == DialogResult.OK) {
                string content = string.Empty;
                using (StreamReader srr = new StreamReader(ofd.FileName)) {
                    content = srr.ReadToEnd();
                }
                
                rtbXmlView.Text = DLMSUtil.DecryptingTemplate(content);
            }
        }
    }
}
