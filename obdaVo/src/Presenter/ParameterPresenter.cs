/*
 * Connects a parameter-editing view with an EKParameterList. It sorts the list's records by device
 * type into seven per-device list views, sends a double-clicked record to the matching device
 * presenter for editing, and stores edited records back into the list under a name. One context
 * menu, shared by all seven lists, deletes, cuts and pastes records; a cut record is kept in a
 * field until it is pasted. Deleting, cutting and storing rebuild the views through FillParaList
 * and set ParameterGeandert, which makes closing the form ask whether to save. Save, Save As and
 * closing all write through SaveEKParameterFile, which remembers the target file in the
 * application settings.
 */
using System;
using System.Collections.Generic;
using obdaVo.View.Interfaces;
using System.Collections;
using EKClasses;
using System.Windows.Forms;

namespace obdaVo.Presenter
{
    /// <summary>
    /// Holds one shared parameter list plus one sub-presenter per device type, all bound to the
    /// same view object.
    /// </summary>
    class ParameterPresenter
    {
        

        /// <summary>
        /// The view must implement IParameterView and every device view interface cast below; if
        /// one is missing, the cast throws InvalidCastException and construction fails.
        /// </summary>
        public ParameterPresenter(IParameterView view, EKParameterList paraList)
        {

            this.paramList = paraList;
            // This records that there was no list to start with, before a new one replaces the
            // null. Plain Save then refuses and asks for Save As until a file has been saved.
            if (this.paramList == null) neueParameterDateiErzeugen = true;
            // The view has to be assigned before InitContextMenu and FillParaList run, because
            // both call into it.
            this.view = view;


            //Add context menu
            InitContextMenu();

            // This runs while paramList may still be null; FillParaList skips the bucketing in
            // that case and hands each device list an empty array.
            FillParaList();
            if (paramList == null)
                this.paramList = new EKParameterList();

            // Each device presenter gets the same view object, cast to its own interface, and null
            // as its second argument; loaded records arrive later through LoadParameter.
            akkuPresenter = new obdaVo.Presenter.EKDevices.EKAkkupumpenPresenter((obdaVo.Views.Interfaces.IEKDeviceAkkupumpeView)view, null);
            akkuV2Presenter = new obdaVo.Presenter.EKDevices.EKAkkupumpenV2Presenter((obdaVo.View.Interfaces.EKDevices.IEKDeviceAkkupumpeV2View)view, null);
            smartPresenter = new EKSmartPresenter((obdaVo.Views.Interfaces.IEKDeviceSmartView)view, null);
            ek15presenter = new obdaVo.Presenter.EKDevices.EK15Presenter((obdaVo.View.Interfaces.EKDevices.IEKDeviceEK15View)view, null);
            ek22presenter = new obdaVo.Presenter.EKDevices.EK22Presenter((obdaVo.View.Interfaces.EKDevices.IEKDeviceEK22View)view, null);
            ek50mlpresenter = new MicroPresenter((obdaVo.View.Interfaces.EKDevices.IEKDeviceMicroView)view, null);
            mini108Presenter = new obdaVo.Presenter.EKDevices.Mini108Presenter((obdaVo.Views.Interfaces.IEKDeviceMini108View)view, null);
            ((obdaVo.View.Interfaces.EKDevices.IEKDeviceAkkupumpeV2View)view).VerfuegbareProgramme = obdaVo.Model.EKDevices.ModelAkkupumpeV2.VerfuegbareProgramme;
            ((obdaVo.View.Interfaces.EKDevices.IEKDeviceAkkupumpeV2View)view).VerfuegbareFilme = obdaVo.Model.EKDevices.ModelAkkupumpeV2.VerfuegbareFilme;
        }

        /// <summary>
        /// Initializes the context menu for the listview items
        /// </summary>
        private void InitContextMenu()
        {
            // A single strip instance is attached to all seven device lists, so enabling or
            // disabling an item here affects every list at once.
            ContextMenuStrip buttonContextMenuStrip = new ContextMenuStrip();
            //Delete parameter item
            loeschenToolStripMenuItem = new ToolStripMenuItem();
            loeschenToolStripMenuItem.Click += new EventHandler(loeschenToolStripMenuItem_Click);
            loeschenToolStripMenuItem.Text = Properties.Resources.ParameterLoeschen;
            //Cut parameter item
            ausschneidenToolStripMenuItem = new ToolStripMenuItem();
            ausschneidenToolStripMenuItem.Click += new EventHandler(ausschneidenToolStripMenuItem_Click);
            ausschneidenToolStripMenuItem.Text = Properties.Resources.ParameterAusschneiden;
            //Paste parameter item
            pasteToolStripMenuItem = new ToolStripMenuItem();
            pasteToolStripMenuItem.Click += new EventHandler(einfuegenToolStripMenuItem_Click);
            pasteToolStripMenuItem.Text = Properties.Resources.ParameterEinfuegen;
            // Paste starts disabled because nothing has been cut yet; AusschneidenParameter
            // enables it and a successful paste disables it again.
            pasteToolStripMenuItem.Enabled = false;

            buttonContextMenuStrip.Items.AddRange(new ToolStripItem[] { loeschenToolStripMenuItem, ausschneidenToolStripMenuItem, pasteToolStripMenuItem });

            view.AddContextMenu(XPressUSBCommunication.DeviceClasses.EK15,buttonContextMenuStrip);
            view.AddContextMenu(XPressUSBCommunication.DeviceClasses.EK22, buttonContextMenuStrip);
            view.AddContextMenu(XPressUSBCommunication.DeviceClasses.EK22Smart, buttonContextMenuStrip);
            view.AddContextMenu(XPressUSBCommunication.DeviceClasses.Akkupumpe, buttonContextMenuStrip);
            view.AddContextMenu(XPressUSBCommunication.DeviceClasses.AkkupumpeV2, buttonContextMenuStrip);
            view.AddContextMenu(XPressUSBCommunication.DeviceClasses.EK50ML, buttonContextMenuStrip);
            view.AddContextMenu(XPressUSBCommunication.DeviceClasses.Mini108, buttonContextMenuStrip);



        }
        /// <summary>
        /// Click event for delete item
        /// Deletes selected parameter in list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void loeschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // GetSelectedItem may return null when nothing is selected; LoescheParameter then does
            // nothing.
            LoescheParameter(view.GetSelectedItem());
        }
        /// <summary>
        /// Click event for cut parameter item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ausschneidenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AusschneidenParameter(view.GetSelectedItem());
        }
        /// <summary>
        /// Click event for insert item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void einfuegenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The selected item becomes the paste position: the cut record is placed at that
            // item's index in the whole list.
            EinfuegenParameter(view.SelectedParameterItem());
        }
        /// <summary>
        /// Deletes the cut parameter
        /// </summary>
        /// <param name="ekParameterSatz"></param>
        private void LoescheParameter(EK ekParameterSatz)
        {
            // Null guards make a click with no selection, or with no list, a no-op.
            if (paramList != null && ekParameterSatz != null)
            {
                paramList.Remove(ekParameterSatz);
                ParameterGeandert = true;
                // The views are rebuilt from the list so the removed record disappears from its
                // device list.
                FillParaList();
            }
        }
        /// <summary>
        /// Cut parameter if exists
        /// </summary>
        /// <param name="ekParameterSatz"></param>
        private void AusschneidenParameter(EK ekParameterSatz)
        {
            // The record comes from the view's current selection, not from the argument. Cutting
            // removes it from paramList right away, so until it is pasted it exists only in this
            // field.
            ausgeschnittenerParametersatz = view.GetSelectedItem();
            LoescheParameter(ausgeschnittenerParametersatz);
            // Only a real cut toggles the menu. With nothing selected, paste stays disabled and
            // cut stays enabled.
            if (ausgeschnittenerParametersatz != null)
            {
                pasteToolStripMenuItem.Enabled = true;
                ausschneidenToolStripMenuItem.Enabled = false;
            }
           
        }
        /// <summary>
        /// Inserts the cut parameter
        /// </summary>
        /// <param name="selectedItem"></param>
        private void EinfuegenParameter(EK selectedItem)
        {
            if (ausgeschnittenerParametersatz != null)
            {
                // The view decides whether the cut record may go into the currently shown list; if
                // it refuses, the record stays in the field and the menu state is unchanged.
                if (view.EinfuegenParameter(ausgeschnittenerParametersatz))
                {
                    if (view.SelectedParameterIndex() >= 0)
                    {
                        // The index comes from the whole list, not the per-device view. Example:
                        // with records A (EK15), B (EK22) and C (EK15), the EK15 view shows C
                        // second, but IndexOf(C) gives 2.
                        paramList.Add(ausgeschnittenerParametersatz, paramList.IndexOf(selectedItem));
                    }
                    else paramList.Add(ausgeschnittenerParametersatz);

                    // Clearing the field and swapping the menu state returns the menu to its
                    // normal cut-enabled state.
                    ausgeschnittenerParametersatz = null;
                    pasteToolStripMenuItem.Enabled = false;
                    ausschneidenToolStripMenuItem.Enabled = true;
                    FillParaList();
                }
                else MessageBox.Show("Inserting "+ausgeschnittenerParametersatz.ToString()+" in this list is not possible!","Error");

            }
        }
        /// <summary>
        /// Fills the parameter list sorted by device class
        /// </summary>
        private void FillParaList()
        {
            // All lists are cleared first, so a device type with no records ends up with an empty
            // list.
            view.ClearAllParameterList();
            //List structs for parameterlist for each device
            ArrayList ek15list = new ArrayList();
            ArrayList ek22list = new ArrayList();
            ArrayList smartlist = new ArrayList();
            ArrayList akkupumpelist = new ArrayList();
            ArrayList akkupumpev2list;
            akkupumpev2list = new ArrayList();
            ArrayList ek50mllist = new ArrayList();
            ArrayList mini108list = new ArrayList();
                
            try
            {
                if (paramList != null)
                {
                    // Each record goes into the bucket matching its DevType; a DevType not in the
                    // switch is skipped and shown nowhere.
                    for (int i = 0; i < paramList.EKDevices.Length; i++)
                    {

                        switch (paramList.EKDevices[i].DevType)
                        {
                            case DeviceType.EK15:
                                // The cast assumes DevType matches the record's runtime class; a
                                // mismatch throws InvalidCastException, which the catch below
                                // shows in a message box.
                                ek15list.Add((EK15)paramList.EKDevices[i]);
                                break;
                            case DeviceType.EK22:
                                ek22list.Add((EK22)paramList.EKDevices[i]);
                                break;
                            case DeviceType.SMART:
                                smartlist.Add((Smart)paramList.EKDevices[i]);
                                break;
                            case DeviceType.AKKUPUMPE:
                                akkupumpelist.Add((Akkupumpe)paramList.EKDevices[i]);
                                break;
                            case DeviceType.AKKUPUMPEV2:
                                akkupumpev2list.Add((AkkupumpeV2)paramList.EKDevices[i]);
                                break;
                            case DeviceType.EK50ML:
                                ek50mllist.Add((EK50ML)paramList.EKDevices[i]);
                                break;
                            case DeviceType.MINI108:
                                mini108list.Add((Mini108)paramList.EKDevices[i]);
                                break;
                        }

                    }
                }
                //Flll the parameter lists for the devices
                view.FillParameterList(XPressUSBCommunication.DeviceClasses.EK15, ek15list.ToArray());
                view.FillParameterList(XPressUSBCommunication.DeviceClasses.EK22, ek22list.ToArray());
                view.FillParameterList(XPressUSBCommunication.DeviceClasses.EK22Smart, smartlist.ToArray());
                view.FillParameterList(XPressUSBCommunication.DeviceClasses.Akkupumpe, akkupumpelist.ToArray());
                view.FillParameterList(XPressUSBCommunication.DeviceClasses.AkkupumpeV2, akkupumpev2list.ToArray());
                view.FillParameterList(XPressUSBCommunication.DeviceClasses.EK50ML, ek50mllist.ToArray());
                view.FillParameterList(XPressUSBCommunication.DeviceClasses.Mini108, mini108list.ToArray());
          
            }
            catch (Exception e)
            {
                // Any exception during bucketing or filling is shown to the user and swallowed,
                // which can leave some device lists empty.
                MessageBox.Show(e.ToString());
            }
        }


        /// <summary>
        /// Despite the name, this serves every device list. Sender must be a ListBox whose items
        /// are EK records; a double click with no selection gives null and does nothing.
        /// </summary>
        public void AkkupumpeParaList_DoubleClick(Object sender, EventArgs e)
        {
            EK param = (EK)((ListBox)sender).SelectedItem;

            if (param != null)
            {
                switch (param.DevType)
                {
                    case DeviceType.AKKUPUMPE:
                        // The record goes to the presenter for its device type, and its display
                        // name is put into that device's name field. Storing again without
                        // renaming then matches the existing alias in CheckOverwrite.
                        akkuPresenter.LoadParameter(param);
                        view.ParamNameAkkupumpe = param.ToString();
                        break;
                    case DeviceType.SMART:
                        smartPresenter.LoadParameter(param);
                        view.ParamNameSmart = param.ToString();
                        break;
                    case DeviceType.EK15:
                        ek15presenter.LoadParameter(param);
                        view.ParamNameEK15 = param.ToString();
                        break;
                    case DeviceType.EK22:
                        ek22presenter.LoadParameter(param);
                        view.ParamNameEK22 = param.ToString();
                        break;
                    case DeviceType.AKKUPUMPEV2:
                        akkuV2Presenter.LoadParameter(param);
                        view.ParamNameAkkupumpeV2 = param.ToString();
                        break;
                    case DeviceType.EK50ML:
                        ek50mlpresenter.LoadParameter(param);
                        view.ParamNameEK50ML = param.ToString();
                        break;
                    case DeviceType.MINI108:
                        mini108Presenter.LoadParameter(param);
                        view.ParamNameMini108 = param.ToString();
                        break;
                    default:
                        break;
                }
            }



        }

        public void ParameterDateiSpeichern(Object sender, EventArgs e)
        {
            // Plain Save only writes to the file remembered from an earlier successful save. It
            // refuses when the list was started without one and nothing has been saved since.
            if (Properties.Settings.Default.ParameterFile == null || neueParameterDateiErzeugen == true)
            {
                System.Windows.Forms.MessageBox.Show("Keine Zieldatei gewählt. Bitte speichern unter wählen");
            }
            else
            {
                // On failure the remembered file and the change flag stay as they were, so closing
                // the form will still ask to save.
                if (!SaveEKParameterFile(Properties.Settings.Default.ParameterFile))
                {
                    System.Windows.Forms.MessageBox.Show("Failed to save the parameters");
                    
                }
            }
        }

        /// <summary>
        /// The chosen file goes to SaveEKParameterFile. After a successful save it becomes the
        /// remembered target, so plain Save works from then on.
        /// </summary>
        public void ParameterDateiSpeichernUnter(Object sender,EventArgs e)
        {
           

            string filename;

            System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog1.Filter = "Parameter files (*.par)|*.par|All files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                filename = saveFileDialog1.FileName;
            }
            else return;
            
            


            if (!SaveEKParameterFile(filename))
            {
                System.Windows.Forms.MessageBox.Show("Failed to save the parameters");
            }

        }

        /// <summary>
        /// The same pattern is used for each device: check the name, store the edited record
        /// through the device presenter, rebuild the views, mark the list changed.
        /// </summary>
        public void Akku_ParameterSepichern_Click(object sender, EventArgs e)
        {
            int index = -1;
            // CheckOverwrite returns false for an empty name or a declined overwrite, and then
            // nothing is stored. On an accepted overwrite, index holds the removed record's old
            // position.
            if (CheckOverwrite(view.ParamNameAkkupumpe, ref index))
            {
                // paramList is passed by ref, so the device presenter may replace the list
                // instance this presenter holds.
                akkuPresenter.StoreParameter(view.ParamNameAkkupumpe, ref paramList, index);
                FillParaList();
                ParameterGeandert = true;
            }
        }

        public void AkkuV2_ParameterSepichern_Click(object sender, EventArgs e)
        {
            int index = -1;
            if (CheckOverwrite(view.ParamNameAkkupumpeV2, ref index))
            {
                akkuV2Presenter.StoreParameter(view.ParamNameAkkupumpeV2, ref paramList, index);
                FillParaList();
                ParameterGeandert = true;
            }
        }

        public void EK50ML_ParameterSpeichern_Click(object sender, EventArgs e)
        {
            int index = -1;
            if (CheckOverwrite(view.ParamNameEK50ML, ref index))
            {
                ek50mlpresenter.StoreParameter(view.ParamNameEK50ML, ref paramList, index);
                FillParaList();
                ParameterGeandert = true;
            }
        }

        public void Mini108_ParameterSpeichern_Click(object sender, EventArgs e)
        {
            int index = -1;
            if (CheckOverwrite(view.ParamNameMini108, ref index))
            {
                mini108Presenter.StoreParameter(view.ParamNameMini108, ref paramList, index);
                FillParaList();
                ParameterGeandert = true;
            }
        }

        public void exitToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            view.Exit();
        }

        public void EK15_ParameterSpeichern_Click(object sender, EventArgs e)
        {
            int index = -1;
            if (CheckOverwrite(view.ParamNameEK15, ref index))
            {
                ek15presenter.StoreParameter(view.ParamNameEK15, ref  paramList, index);
                FillParaList();
                ParameterGeandert = true;
            }
        }

        public void EK22_ParameterSpeichern_Click(object sender, EventArgs e)
        {
            int index = -1;
            if (CheckOverwrite(view.ParamNameEK22, ref index))
            {
                ek22presenter.StoreParameter(view.ParamNameEK22, ref paramList, index);
                FillParaList();
                ParameterGeandert = true;
            }
        }

        public void Smart_ParameterSepichern_Click(object sender, EventArgs e)
        {
            int index = -1;
            if (CheckOverwrite(view.ParamNameSmart, ref index))
            {
                smartPresenter.StoreParameter(view.ParamNameSmart, ref paramList, index);
                FillParaList();
                ParameterGeandert = true;
            }
        }

        /// <summary>
        /// Returns whether storing under paramName may go ahead. Index is set to the position of a
        /// removed record with the same alias, or -1 if none matched.
        /// </summary>
        private bool CheckOverwrite(string paramName, ref int index)
        {
            bool ret = true;
            int i = 0;
            index = -1;
            // Whitespace-only names count as empty. The alias comparison below uses the untrimmed
            // name, so " A" does not match "A".
            if (paramName.Trim() == "")
            {
                ret = false;
                MessageBox.Show("Empty parameter-name not allowed!",Properties.Resources.Attention,MessageBoxButtons.OK);
                return ret;

            }


            if (paramList.EKDevices != null)
            {
                foreach (EK ek in paramList.EKDevices)
                {
                    // string.Equals is an exact, case-sensitive comparison. Example: aliases "X"
                    // and "Y" with paramName "Y" give i = 1; Yes removes entry 1 and sets index =
                    // 1, No returns false.
                    if (paramName.Equals(ek.Alias))
                    {
                        if (MessageBox.Show(Properties.Resources.ParamAlreadyExists + " " + ek.Alias,
                                                            Properties.Resources.Attention, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {

                            // The old record is removed before the new one is stored. Breaking
                            // right after is required, because the foreach enumerator must not
                            // continue over a list changed by RemoveAt.
                            paramList.RemoveAt(i);
                            index = i;
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    }
                    i++;

                }
            }

            return ret;

        }
        public void OnFormClosing(Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The prompt appears only after a delete, cut or store that no successful save has
            // cleared yet; answering No lets the form close without saving.
            if (ParameterGeandert)
            {
                if (MessageBox.Show(Properties.Resources.SavePara, Properties.Resources.Attention, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The same rule as plain Save decides whether a file must be chosen first.
                    // Unlike Save As, this dialog opens in the application's startup folder.
                    if (Properties.Settings.Default.ParameterFile == null || neueParameterDateiErzeugen == true)
                    {
                        string filename;

                        System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
                        saveFileDialog1.InitialDirectory = System.Windows.Forms.Application.StartupPath;
                        saveFileDialog1.Filter = "Parameter files (*.par)|*.par|All files (*.*)|*.*";
                        saveFileDialog1.FilterIndex = 1;
                        saveFileDialog1.RestoreDirectory = true;

                        if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            filename = saveFileDialog1.FileName;
                        }
                        else { e.Cancel = true; return; }

                        if (!SaveEKParameterFile(filename))
                        {
                            // A failed save keeps the form open.
                            e.Cancel = true;
                            System.Windows.Forms.MessageBox.Show("Failed to save the parameters");
                        }


                    }
                    else
                    {
                        if (!SaveEKParameterFile(Properties.Settings.Default.ParameterFile))
                        {
                            e.Cancel = true;
                            System.Windows.Forms.MessageBox.Show("Failed to save the parameters");
                        }
                    }

                }
            }

        }

        private bool SaveEKParameterFile(string filename)
        {
            // On failure nothing below runs: the remembered file, the change flag and the new-file
            // flag keep their values.
            bool retVal = EKParameterList.Store(paramList, filename);
            if (retVal == true)
            {
                // The file name is written to the application settings and persisted, so later
                // plain saves use this file.
                Properties.Settings.Default.ParameterFile = filename;
                Properties.Settings.Default.Save();
                ParameterGeandert = false;
                neueParameterDateiErzeugen = false;
            }
            return retVal;

        }

        /// <summary>
        /// The list being edited; device presenters may replace it through the ref parameter of
        /// StoreParameter.
        /// </summary>
        private EKParameterList paramList;
        private IParameterView view;
        /// <summary>
        /// Set by delete, cut and store and cleared only by a successful SaveEKParameterFile;
        /// OnFormClosing reads it to decide whether to prompt.
        /// </summary>
        private bool ParameterGeandert;
        /// <summary>
        /// Holds the cut record from a cut until a successful paste; while it is set, the record is
        /// not in paramList.
        /// </summary>
        private EK ausgeschnittenerParametersatz;

        private obdaVo.Presenter.EKDevices.EKAkkupumpenPresenter akkuPresenter;
        private obdaVo.Presenter.EKDevices.EKAkkupumpenV2Presenter akkuV2Presenter;
        private EKSmartPresenter smartPresenter;
        private obdaVo.Presenter.EKDevices.EK15Presenter ek15presenter;
        private obdaVo.Presenter.EKDevices.EK22Presenter ek22presenter;
        private MicroPresenter ek50mlpresenter;
        private obdaVo.Presenter.EKDevices.Mini108Presenter mini108Presenter;
        /// <summary>
        /// These items are kept as fields so cut and paste can switch each other's Enabled state.
        /// </summary>
        private ToolStripMenuItem ausschneidenToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripMenuItem loeschenToolStripMenuItem;
        /// <summary>
        /// True when the presenter was created without a parameter list, until a save succeeds.
        /// </summary>
        private bool neueParameterDateiErzeugen;

        

    }
}
