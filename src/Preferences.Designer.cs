namespace ExtremeCatalog {
    public partial class Preferences : System.Windows.Forms.Form {
        #region Exclude List

        private void ExcludeListAddNewbutton_Click(object sender, System.EventArgs e) {
            if (sender.Equals(ExcludeListAddNewbutton)) {
                InputBox inputBox = new InputBox();
                inputBox.showInputBox();
                if (inputBox.InputDialogResult == System.Windows.Forms.DialogResult.OK)
                    ExcludeListlistBox.Items.Add(inputBox.returnData.ToUpper());
            }
            else if (sender.Equals(ExcludeListEditbutton)) {
                int SelectedIndex = ExcludeListlistBox.SelectedIndex;
                string SelectedItem = (string)ExcludeListlistBox.SelectedItem;
                if (ExcludeListlistBox.SelectedIndex >= 0 & ExcludeListlistBox.SelectedIndex < ExcludeListlistBox.Items.Count) {
                    InputBox inputBox = new InputBox();
                    inputBox.showInputBox(null, SelectedItem);
                    if (inputBox.InputDialogResult == System.Windows.Forms.DialogResult.OK) {
                        ExcludeListlistBox.Items.RemoveAt(SelectedIndex);
                        ExcludeListlistBox.Items.Insert(SelectedIndex, inputBox.returnData.ToUpper());
                    }
                }
            }
            else if (sender.Equals(ExcludeListRemovebutton) && ExcludeListlistBox.SelectedIndex >= 0) {
                ExcludeListlistBox.Items.RemoveAt(ExcludeListlistBox.SelectedIndex);
            }
        }

        private void AppearanceViewlistUpbutton_Click(object sender, System.EventArgs e) {
            if (sender.Equals(AppearanceViewlistUpbutton)) {
                if (AppearanceViewlistcheckedListBox.SelectedIndex > 0) {
                    int SelectedIndex = AppearanceViewlistcheckedListBox.SelectedIndex;
                    string SelectedItem = (string)AppearanceViewlistcheckedListBox.SelectedItem;
                    bool SelectedChecked = AppearanceViewlistcheckedListBox.GetItemChecked(SelectedIndex);
                    AppearanceViewlistcheckedListBox.Items.Remove(SelectedItem);
                    AppearanceViewlistcheckedListBox.Items.Insert(SelectedIndex - 1, SelectedItem);
                    AppearanceViewlistcheckedListBox.SetItemChecked(SelectedIndex - 1, SelectedChecked);
                    AppearanceViewlistcheckedListBox.SelectedIndex = SelectedIndex - 1;
                }
            }
            if (sender.Equals(AppearanceViewlistDownbutton)) {
                if (AppearanceViewlistcheckedListBox.SelectedIndex < AppearanceViewlistcheckedListBox.Items.Count - 1 & AppearanceViewlistcheckedListBox.SelectedIndex >= 0) {
                    int SelectedIndex = AppearanceViewlistcheckedListBox.SelectedIndex;
                    string SelectedItem = (string)AppearanceViewlistcheckedListBox.SelectedItem;
                    bool SelectedChecked = AppearanceViewlistcheckedListBox.GetItemChecked(SelectedIndex);
                    AppearanceViewlistcheckedListBox.Items.Remove(SelectedItem);
                    AppearanceViewlistcheckedListBox.Items.Insert(SelectedIndex + 1, SelectedItem);
                    AppearanceViewlistcheckedListBox.SetItemChecked(SelectedIndex + 1, SelectedChecked);
                    AppearanceViewlistcheckedListBox.SelectedIndex = SelectedIndex + 1;
                }
            }
            if (sender.Equals(AppearanceViewlistShowbutton)) {
                if (AppearanceViewlistcheckedListBox.SelectedIndex >= 0 && AppearanceViewlistcheckedListBox.GetItemChecked(AppearanceViewlistcheckedListBox.SelectedIndex) == false) {
                    AppearanceViewlistcheckedListBox.SetItemChecked(AppearanceViewlistcheckedListBox.SelectedIndex, true);
                    AppearanceViewlistShowbutton.Enabled = false;
                    AppearanceViewlistHidebutton.Enabled = true;
                }
            }
            if (sender.Equals(AppearanceViewlistHidebutton)) {
                if (AppearanceViewlistcheckedListBox.SelectedIndex >= 0 && AppearanceViewlistcheckedListBox.GetItemChecked(AppearanceViewlistcheckedListBox.SelectedIndex)) {
                    AppearanceViewlistcheckedListBox.SetItemChecked(AppearanceViewlistcheckedListBox.SelectedIndex, false);
                    AppearanceViewlistShowbutton.Enabled = true;
                    AppearanceViewlistHidebutton.Enabled = false;
                }
            }
        }

        private void AppearanceViewlistcheckedListBox_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (AppearanceViewlistcheckedListBox.SelectedIndex >= 0) {
                if (AppearanceViewlistcheckedListBox.GetItemChecked(AppearanceViewlistcheckedListBox.SelectedIndex) == true) {
                    AppearanceViewlistHidebutton.Enabled = true;
                    AppearanceViewlistShowbutton.Enabled = false;
                }
                else if (AppearanceViewlistcheckedListBox.GetItemChecked(AppearanceViewlistcheckedListBox.SelectedIndex) == false) {
                    AppearanceViewlistHidebutton.Enabled = false;
                    AppearanceViewlistShowbutton.Enabled = true;
                }
            }
        }

        private void AppearanceBallonTipsDisplaycheckBox_CheckedChanged(object sender, System.EventArgs e) {
            if (AppearanceBallonTipsDisplaycheckBox.Checked == false) {
                AppearanceBallonTipsKeyboardcheckBox.Enabled = false;
                AppearanceBallonTipsgroupBox.Enabled = false;
            }
            else if (AppearanceBallonTipsDisplaycheckBox.Checked == true) {
                AppearanceBallonTipsKeyboardcheckBox.Enabled = true;
                AppearanceBallonTipsgroupBox.Enabled = true;
            }
        }

        private void AppearanceBallonTipsbutton1_Click(object sender, System.EventArgs e) {
            if (sender.Equals(AppearanceBallonTipsbutton1))
                AppearanceBallonTipsBeforedomainUpDown.Text = (string)AppearanceBallonTipsBeforedomainUpDown.Items[2];
            else if (sender.Equals(AppearanceBallonTipsbutton2))
                AppearanceBallonTipsAfterdomainUpDown.Text = (string)AppearanceBallonTipsAfterdomainUpDown.Items[7];
        }
        #endregion
        #region Security

        private void SecurityEnableDisablecheckBox_CheckedChanged(object sender, System.EventArgs e) {
            if (SecurityEnableDisablecheckBox.Checked)
                SecurityPasswordgroupBox.Enabled = true;
            else if (SecurityEnableDisablecheckBox.Checked == false)
                SecurityPasswordgroupBox.Enabled = false;
        }

        #endregion
        #region Apperance

        private void AppearanceOKbutton_Click(object sender, System.EventArgs e) {
            if (sender.Equals(AppearanceApplybutton)) {
                this.viewList = getAppearanceViewList();
                this.DisplayBallonTips = getDisplayBaloonTips();
                this.DisplayKeyboardShortcuts = getDisplayKeyboardShortcuts();
                this.DelayTimeBefore = getDelayTimeBefore();
                this.DelayAutoHideTime = getDelayAutoHideTime();
                this.DisplayStatusBar = getDisplayStatusBar();
                this.Smoothness = getSmoothness();
                tipOftheDay = getTipOfDay();
                deepScan = getDeepScan();
                writeToFile();
            }
            else if (sender.Equals(AppearanceCancelbutton)) {
                updatePrefrenceView();
                this.Close();
            }
            else if (sender.Equals(AppearanceOKbutton)) {
                this.viewList = getAppearanceViewList();
                this.DisplayBallonTips = getDisplayBaloonTips();
                this.DisplayKeyboardShortcuts = getDisplayKeyboardShortcuts();
                this.DelayTimeBefore = getDelayTimeBefore();
                this.DelayAutoHideTime = getDelayAutoHideTime();
                this.DisplayStatusBar = getDisplayStatusBar();
                this.Smoothness = getSmoothness();
                tipOftheDay = getTipOfDay();
                deepScan = getDeepScan();
                writeToFile();
                this.Close();
            }
        }

        #endregion
        #region Security tab

        private void SecurityOKbutton_Click(object sender, System.EventArgs e) {
            if (sender.Equals(SecurityApplybutton)) {
                if (getEnableSecurity()) {
                    if (encryptPass(SecurityOldmaskedTextBox.Text) == Password) {
                        if (SecurityNewmaskedTextBox.Text == SecurityConfirmmaskedTextBox.Text) {
                            EnableSecurity = getEnableSecurity();
                            Password = encryptPass(SecurityConfirmmaskedTextBox.Text);
                            writeToFile();
                            SecurityConfirmmaskedTextBox.Text = SecurityOldmaskedTextBox.Text = SecurityNewmaskedTextBox.Text = null;
                            System.Windows.Forms.MessageBox.Show("Your New password is successfully set.", "Xcp Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                        else
                            System.Windows.Forms.MessageBox.Show("Your New password doesnot match with the confirm New password.\nCheck your Caps Lock may be on.\nPlease try again.", "Xcp Error Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                    else
                        System.Windows.Forms.MessageBox.Show("Your Old password is not correct.\nCheck your Caps Lock may be on.\nPlease try again.", "Xcp Error Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
                else {
                    EnableSecurity = getEnableSecurity();
                    Password = encryptPass("password");
                    writeToFile();
                    SecurityOldmaskedTextBox.Text = SecurityNewmaskedTextBox.Text = SecurityConfirmmaskedTextBox.Text = null;
                }
            }
            else if (sender.Equals(SecurityCancelbutton)) {
                updatePrefrenceView();
                this.Close();
            }
            else if (sender.Equals(SecurityOKbutton)) {
                if (getEnableSecurity()) {
                    if (encryptPass(SecurityOldmaskedTextBox.Text) == Password) {
                        if (SecurityNewmaskedTextBox.Text == SecurityConfirmmaskedTextBox.Text) {
                            EnableSecurity = getEnableSecurity();
                            Password = encryptPass(SecurityConfirmmaskedTextBox.Text);
                            writeToFile();
                            SecurityConfirmmaskedTextBox.Text = SecurityOldmaskedTextBox.Text = SecurityNewmaskedTextBox.Text = null;
                            System.Windows.Forms.MessageBox.Show("Your New password is successfully set.", "Xcp Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            this.Close();
                        }
                        else
                            System.Windows.Forms.MessageBox.Show("Your New password doesnot match with the confirm New password.\nCheck your Caps Lock may be on.\nPlease try again.", "Xcp Error Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                    else
                        System.Windows.Forms.MessageBox.Show("Your Old password is not correct.\nCheck your Caps Lock may be on.\nPlease try again.", "Xcp Error Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
                else {
                    EnableSecurity = getEnableSecurity();
                    Password = encryptPass("password");
                    writeToFile();
                    SecurityOldmaskedTextBox.Text = SecurityNewmaskedTextBox.Text = SecurityConfirmmaskedTextBox.Text = null;
                    this.Close();
                }
            }
        }

        private void SecurityMasterbutton_Click(object sender, System.EventArgs e) {
            // Code to reset the entire settings of XCP
            System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("This will lead to set the configuration of the XCP to its default state. \nBut for this you have to restart this XCP application. Your unsaved catalog will be lost. \n\nWill you go for a Master Reset now?", "Xcp Warning Message", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
            if (dialogResult == System.Windows.Forms.DialogResult.Yes) {
                if (System.IO.File.Exists(settingsPath))
                    System.IO.File.Delete(settingsPath);
                System.Windows.Forms.MessageBox.Show("Your XCP software is successfully set to its default state. \nPress OK to continue.", "Xcp Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                System.Windows.Forms.Application.Exit();
                // Mono's Exit inside this modal dialog does not end Application.Run, so the process is ended here
                System.Environment.Exit(0);
            }
        }

        #endregion
        #region Include List

        private void IncludeListOKbutton_Click(object sender, System.EventArgs e) {
            if (sender.Equals(IncludeListApplybutton)) {
                this.includeList = getincludeList();
                this.includeListEnableDisable = getincludeListEnableDisable();
                this.excludeListEnableDisable = getexcludeListEnableDisable();
                writeToFile();
            }
            else if (sender.Equals(IncludeListCancelbutton)) {
                updatePrefrenceView();
                this.Close();
            }
            else if (sender.Equals(IncludeListOKbutton)) {
                this.includeList = getincludeList();
                this.includeListEnableDisable = getincludeListEnableDisable();
                this.excludeListEnableDisable = getexcludeListEnableDisable();
                writeToFile();
                this.Close();
            }
        }

        private void IncludeListcheckBox_Click(object sender, System.EventArgs e) {
            if (IncludeListcheckBox.Checked) {
                if (System.Windows.Forms.MessageBox.Show("This will disable the function of Exclude list.", "Xcp Warning", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.OK) {
                    IncludeListAddNewbutton.Enabled = true;
                    IncludeListApplybutton.Enabled = true;
                    IncludeListCancelbutton.Enabled = true;
                    IncludeListEditbutton.Enabled = true;
                    IncludeListlabel.Enabled = true;
                    IncludeListlistBox.Enabled = true;
                    IncludeListOKbutton.Enabled = true;
                    IncludeListpictureBox.Enabled = true;
                    IncludeListRemovebutton.Enabled = true;
                    ExcludeListcheckBox.Checked = false;
                    // setting Checked raises no Click, so the exclude list's controls are disabled here
                    ExcludeListcheckBox_Click(ExcludeListcheckBox, e);
                    this.includeListEnableDisable = true;
                    this.excludeListEnableDisable = false;
                    writeToFile();
                }
                else
                    IncludeListcheckBox.Checked = false;
            }
            else if (IncludeListcheckBox.Checked == false) {
                IncludeListAddNewbutton.Enabled = false;
                IncludeListApplybutton.Enabled = false;
                IncludeListCancelbutton.Enabled = false;
                IncludeListEditbutton.Enabled = false;
                IncludeListlabel.Enabled = false;
                IncludeListlistBox.Enabled = false;
                IncludeListOKbutton.Enabled = false;
                IncludeListpictureBox.Enabled = false;
                IncludeListRemovebutton.Enabled = false;
                this.includeListEnableDisable = false;
                writeToFile();
            }
        }

        #endregion

        private void ExcludeListcheckBox_Click(object sender, System.EventArgs e) {
            if (ExcludeListcheckBox.Checked) {
                if (System.Windows.Forms.MessageBox.Show("This will disable the function of Include list.", "Xcp Warning", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.OK) {
                    ExcludeListAddNewbutton.Enabled = true;
                    ExcludeListApplybutton.Enabled = true;
                    ExcludeListCancelbutton.Enabled = true;
                    ExcludeListEditbutton.Enabled = true;
                    ExcludeListEmptyFoldercheckBox.Enabled = true;
                    ExcludeListHiddenFileFoldercheckBox.Enabled = true;
                    ExcludeListlistBox.Enabled = true;
                    ExcludeListOKbutton.Enabled = true;
                    ExcludeListRecyclecheckBox.Enabled = true;
                    ExcludeListRemovebutton.Enabled = true;
                    ExcludelistZerofilescheckBox.Enabled = true;
                    IncludeListcheckBox.Checked = false;
                    // setting Checked raises no Click, so the include list's controls are disabled here
                    IncludeListcheckBox_Click(IncludeListcheckBox, e);
                    this.includeListEnableDisable = false;
                    this.excludeListEnableDisable = true;
                    writeToFile();
                }
                else
                    ExcludeListcheckBox.Checked = false;
            }
            else if (ExcludeListcheckBox.Checked == false) {
                ExcludeListAddNewbutton.Enabled = false;
                ExcludeListApplybutton.Enabled = false;
                ExcludeListCancelbutton.Enabled = false;
                ExcludeListEditbutton.Enabled = false;
                ExcludeListEmptyFoldercheckBox.Enabled = false;
                ExcludeListHiddenFileFoldercheckBox.Enabled = false;
                ExcludeListlistBox.Enabled = false;
                ExcludeListOKbutton.Enabled = false;
                ExcludeListRecyclecheckBox.Enabled = false;
                ExcludeListRemovebutton.Enabled = false;
                ExcludelistZerofilescheckBox.Enabled = false;
                this.excludeListEnableDisable = false;
                writeToFile();
            }
        }

        private void ExcludeListOKbutton_Click(object sender, System.EventArgs e) {
            if (sender.Equals(ExcludeListApplybutton)) {
                this.excludeList = getexcludeList();
                this.ignoreZeroSizedFiles = getignoreZeroSizedFiles();
                this.ignoreHiddenFilesFolders = getignoreHiddenFilesFolders();
                this.ignoreEmptyFolders = getignoreEmptyFolders();
                this.ignoreRecycle = getignoreRecycle();
                this.excludeListEnableDisable = getexcludeListEnableDisable();
                this.includeListEnableDisable = getincludeListEnableDisable();
                writeToFile();
            }
            else if (sender.Equals(ExcludeListCancelbutton)) {
                updatePrefrenceView();
                this.Close();
            }
            else if (sender.Equals(ExcludeListOKbutton)) {
                this.excludeList = getexcludeList();
                this.ignoreZeroSizedFiles = getignoreZeroSizedFiles();
                this.ignoreHiddenFilesFolders = getignoreHiddenFilesFolders();
                this.ignoreEmptyFolders = getignoreEmptyFolders();
                this.ignoreRecycle = getignoreRecycle();
                this.excludeListEnableDisable = getexcludeListEnableDisable();
                this.includeListEnableDisable = getincludeListEnableDisable();
                writeToFile();
                this.Close();
            }
        }

        private void TextFilesOKbutton_Click(object sender, System.EventArgs e) {
            if (sender.Equals(TextFilesApplybutton)) {
                this.textFilesDesEnable = gettextFilesDesEnable();
                this.textFilesDes = gettextFilesDes();
                writeToFile();
            }
            else if (sender.Equals(TextFilesCancelbutton)) {
                updatePrefrenceView();
                this.Close();
            }
            else if (sender.Equals(TextFilesOKbutton)) {
                this.textFilesDesEnable = gettextFilesDesEnable();
                this.textFilesDes = gettextFilesDes();
                writeToFile();
                this.Close();
            }
        }

        private void ImageFilesOKbutton_Click(object sender, System.EventArgs e) {
            if (sender.Equals(ImageFilesApplybutton)) {
                this.imageFilesDesEnable = getimageFilesDesEnable();
                this.imageFilesDes = getimageFilesDes();
                writeToFile();
            }
            else if (sender.Equals(ImageFilesCancelbutton)) {
                updatePrefrenceView();
                this.Close();
            }
            else if (sender.Equals(ImageFilesOKbutton)) {
                this.imageFilesDesEnable = getimageFilesDesEnable();
                this.imageFilesDes = getimageFilesDes();
                writeToFile();
                this.Close();
            }
        }

        #region About Registration

        private void UserRegistrationRegisterbutton_Click(object sender, System.EventArgs e) {
            string serial = UserRegistrationSerialtextBox.Text;
            if (serial.Length <= 3) {
                System.Windows.Forms.MessageBox.Show("Not a valid Serial.\n\nPlease try again.", "Xcp Error Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return;
            }
            serial = serial.Substring(3);
            char[] letters = serial.ToCharArray();
            for (int i = 0; i < letters.Length; i++) {
                if (i % 2 == 0)
                    letters[i] = (char)(letters[i] + 5);
                else
                    letters[i] = (char)(letters[i] + 2);
            }
            serial = new string(letters);

            if (serial == userID.Substring(3)) {
                registeredUser = true;
                this.userName = UserRegistrationNametextBox.Text;
                this.serialNumber = UserRegistrationSerialtextBox.Text;
                this.writeToFile();
                System.Windows.Forms.MessageBox.Show("Thank You for the registration. Please restart this application to unlock all restrictions.", "Xcp Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            else {
                System.Windows.Forms.MessageBox.Show("Not a valid Serial.\n\nPlease try again.", "Xcp Error Message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
        }

        private void UserRegistrationMaillinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start("mailto:support@xcp-author.example");
        }

        #endregion

        #region AboutXcp

        private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start("http://www.xcp-author.example/extreme-catalog-pro/");
        }

        private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start("http://www.xcp-author.example/extreme-catalog-pro/");
        }

        private void UpdateslinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start("mailto:support@xcp-author.example");
        }

        #endregion
        #region Website

        private void button1_Click(object sender, System.EventArgs e) {
            System.Diagnostics.Process.Start("http://www.xcp-author.example");
        }

        private void linkLabel3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start("http://www.xcp-author.example");
        }

        #endregion
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SideBar = new System.Windows.Forms.Panel();
            this.GeneralButtonSideBar = new System.Windows.Forms.Button();
            this.generalSideBarGroupBox = new System.Windows.Forms.GroupBox();
            this.AppearanceGeneralSideBarButton = new System.Windows.Forms.Button();
            this.SecurityGeneralSideBarButton = new System.Windows.Forms.Button();
            this.FileTypesButtonSidebar = new System.Windows.Forms.Button();
            this.FileTypesSideBarGroupBox = new System.Windows.Forms.GroupBox();
            this.IncludeListListFileTypesSideBarButton = new System.Windows.Forms.Button();
            this.ExcludeListFileTypesSideBarButton = new System.Windows.Forms.Button();
            this.DescriptionButtonSideBar = new System.Windows.Forms.Button();
            this.DescriptionSideBarGroupBox = new System.Windows.Forms.GroupBox();
            this.TextFilesDescriptionSideBarButton = new System.Windows.Forms.Button();
            this.ImageFilesDescriptionSideBarButton = new System.Windows.Forms.Button();
            this.RegistrationButtonSideBar = new System.Windows.Forms.Button();
            this.RegistrationSideBarGroupBox = new System.Windows.Forms.GroupBox();
            this.UserRegRegistrationSideBarbutton = new System.Windows.Forms.Button();
            this.UpdatesRegistrationSideBarbutton = new System.Windows.Forms.Button();
            this.AboutUsRegistrationSideBarbutton = new System.Windows.Forms.Button();
            this.AppearanceGroupBox = new System.Windows.Forms.GroupBox();
            this.AppearanceViewlistlabel = new System.Windows.Forms.Label();
            this.AppearanceViewlistcheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.AppearanceViewlistUpbutton = new System.Windows.Forms.Button();
            this.AppearanceViewlistDownbutton = new System.Windows.Forms.Button();
            this.AppearanceViewlistShowbutton = new System.Windows.Forms.Button();
            this.AppearanceViewlistHidebutton = new System.Windows.Forms.Button();
            this.AppearanceBallonTipsDisplaycheckBox = new System.Windows.Forms.CheckBox();
            this.AppearanceBallonTipsKeyboardcheckBox = new System.Windows.Forms.CheckBox();
            this.AppearanceBallonTipsgroupBox = new System.Windows.Forms.GroupBox();
            this.AppearanceBallonTipslabel1 = new System.Windows.Forms.Label();
            this.AppearanceBallonTipsBeforedomainUpDown = new System.Windows.Forms.DomainUpDown();
            this.AppearanceBallonTipsbutton1 = new System.Windows.Forms.Button();
            this.AppearanceBallonTipslabel2 = new System.Windows.Forms.Label();
            this.AppearanceBallonTipsAfterdomainUpDown = new System.Windows.Forms.DomainUpDown();
            this.AppearanceBallonTipsbutton2 = new System.Windows.Forms.Button();
            this.AppearanceStatusBarcheckBox = new System.Windows.Forms.CheckBox();
            this.AppearanceSmoothnesscheckBox = new System.Windows.Forms.CheckBox();
            this.tipOfDaycheckBox = new System.Windows.Forms.CheckBox();
            this.DeepScancheckBox = new System.Windows.Forms.CheckBox();
            this.AppearanceOKbutton = new System.Windows.Forms.Button();
            this.AppearanceCancelbutton = new System.Windows.Forms.Button();
            this.AppearanceApplybutton = new System.Windows.Forms.Button();
            this.SecurityGroupBox = new System.Windows.Forms.GroupBox();
            this.SecurityEnableDisablecheckBox = new System.Windows.Forms.CheckBox();
            this.SecurityPasswordgroupBox = new System.Windows.Forms.GroupBox();
            this.SecurityOldlabel = new System.Windows.Forms.Label();
            this.SecurityOldmaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.SecurityNewlabel = new System.Windows.Forms.Label();
            this.SecurityNewmaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.SecurityConfirmlabel = new System.Windows.Forms.Label();
            this.SecurityConfirmmaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.SecurityMasterlabel = new System.Windows.Forms.Label();
            this.SecurityMasterbutton = new System.Windows.Forms.Button();
            this.SecurityOKbutton = new System.Windows.Forms.Button();
            this.SecurityCancelbutton = new System.Windows.Forms.Button();
            this.SecurityApplybutton = new System.Windows.Forms.Button();
            this.IncludeListGroupBox = new System.Windows.Forms.GroupBox();
            this.IncludeListcheckBox = new System.Windows.Forms.CheckBox();
            this.IncludeListpictureBox = new System.Windows.Forms.PictureBox();
            this.IncludeListlabel = new System.Windows.Forms.Label();
            this.IncludeListlistBox = new System.Windows.Forms.ListBox();
            this.IncludeListAddNewbutton = new System.Windows.Forms.Button();
            this.IncludeListEditbutton = new System.Windows.Forms.Button();
            this.IncludeListRemovebutton = new System.Windows.Forms.Button();
            this.IncludeListOKbutton = new System.Windows.Forms.Button();
            this.IncludeListCancelbutton = new System.Windows.Forms.Button();
            this.IncludeListApplybutton = new System.Windows.Forms.Button();
            this.ExcludeListGroupBox = new System.Windows.Forms.GroupBox();
            this.ExcludeListcheckBox = new System.Windows.Forms.CheckBox();
            this.ExcludeListlabel = new System.Windows.Forms.Label();
            this.ExcludeListlistBox = new System.Windows.Forms.ListBox();
            this.ExcludeListAddNewbutton = new System.Windows.Forms.Button();
            this.ExcludeListEditbutton = new System.Windows.Forms.Button();
            this.ExcludeListRemovebutton = new System.Windows.Forms.Button();
            this.ExcludelistZerofilescheckBox = new System.Windows.Forms.CheckBox();
            this.ExcludeListEmptyFoldercheckBox = new System.Windows.Forms.CheckBox();
            this.ExcludeListHiddenFileFoldercheckBox = new System.Windows.Forms.CheckBox();
            this.ExcludeListRecyclecheckBox = new System.Windows.Forms.CheckBox();
            this.ExcludeListOKbutton = new System.Windows.Forms.Button();
            this.ExcludeListCancelbutton = new System.Windows.Forms.Button();
            this.ExcludeListApplybutton = new System.Windows.Forms.Button();
            this.TextFilesroupBox = new System.Windows.Forms.GroupBox();
            this.TextFilesCheckBox = new System.Windows.Forms.CheckBox();
            this.TextFileslabel1 = new System.Windows.Forms.Label();
            this.TextFilesTextBox = new System.Windows.Forms.TextBox();
            this.TextFilesAddbutton = new System.Windows.Forms.Button();
            this.TextFileslabel2 = new System.Windows.Forms.Label();
            this.TextFileslistBox = new System.Windows.Forms.ListBox();
            this.TextFilesUpbutton = new System.Windows.Forms.Button();
            this.TextFilesDownbutton = new System.Windows.Forms.Button();
            this.TextFilesEditbutton = new System.Windows.Forms.Button();
            this.TextFilesDeletebutton = new System.Windows.Forms.Button();
            this.TextFilesOKbutton = new System.Windows.Forms.Button();
            this.TextFilesCancelbutton = new System.Windows.Forms.Button();
            this.TextFilesApplybutton = new System.Windows.Forms.Button();
            this.ImageFilesGroupBox = new System.Windows.Forms.GroupBox();
            this.ImageFilescheckBox = new System.Windows.Forms.CheckBox();
            this.ImageFileslabel1 = new System.Windows.Forms.Label();
            this.ImageFilestextBox = new System.Windows.Forms.TextBox();
            this.ImageFilesAddbutton = new System.Windows.Forms.Button();
            this.ImageFileslabel2 = new System.Windows.Forms.Label();
            this.ImageFileslistBox = new System.Windows.Forms.ListBox();
            this.ImageFilesUpbutton = new System.Windows.Forms.Button();
            this.ImageFilesDownbutton = new System.Windows.Forms.Button();
            this.ImageFilesEditbutton = new System.Windows.Forms.Button();
            this.ImageFilesDeletebutton = new System.Windows.Forms.Button();
            this.ImageFilesOKbutton = new System.Windows.Forms.Button();
            this.ImageFilesCancelbutton = new System.Windows.Forms.Button();
            this.ImageFilesApplybutton = new System.Windows.Forms.Button();
            this.UserRegistrationGroupBox = new System.Windows.Forms.GroupBox();
            this.UserRegistrationIDlabel = new System.Windows.Forms.Label();
            this.UserRegistrationIDtextBox = new System.Windows.Forms.TextBox();
            this.UserRegistrationNamelabel = new System.Windows.Forms.Label();
            this.UserRegistrationNametextBox = new System.Windows.Forms.TextBox();
            this.UserRegistrationSeriallabel = new System.Windows.Forms.Label();
            this.UserRegistrationSerialtextBox = new System.Windows.Forms.TextBox();
            this.UserRegistrationFlaglabel = new System.Windows.Forms.Label();
            this.UserRegistrationRegisterbutton = new System.Windows.Forms.Button();
            this.UserRegistrationMaillabel = new System.Windows.Forms.Label();
            this.UserRegistrationMaillinkLabel = new System.Windows.Forms.LinkLabel();
            this.button1 = new System.Windows.Forms.Button();
            this.UpdatesGroupBox = new System.Windows.Forms.GroupBox();
            this.Updateslabel = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.UpdateslinkLabel = new System.Windows.Forms.LinkLabel();
            this.AboutUsGroupBox = new System.Windows.Forms.GroupBox();
            this.AboutUspictureBox = new System.Windows.Forms.PictureBox();
            this.AboutUslabel = new System.Windows.Forms.Label();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.SideBar.SuspendLayout();
            this.generalSideBarGroupBox.SuspendLayout();
            this.FileTypesSideBarGroupBox.SuspendLayout();
            this.DescriptionSideBarGroupBox.SuspendLayout();
            this.RegistrationSideBarGroupBox.SuspendLayout();
            this.AppearanceGroupBox.SuspendLayout();
            this.AppearanceBallonTipsgroupBox.SuspendLayout();
            this.SecurityGroupBox.SuspendLayout();
            this.SecurityPasswordgroupBox.SuspendLayout();
            this.IncludeListGroupBox.SuspendLayout();
            this.ExcludeListGroupBox.SuspendLayout();
            this.TextFilesroupBox.SuspendLayout();
            this.ImageFilesGroupBox.SuspendLayout();
            this.UserRegistrationGroupBox.SuspendLayout();
            this.UpdatesGroupBox.SuspendLayout();
            this.AboutUsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IncludeListpictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AboutUspictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // SideBar
            // 
            this.SideBar.Controls.Add(this.GeneralButtonSideBar);
            this.SideBar.Controls.Add(this.generalSideBarGroupBox);
            this.SideBar.Controls.Add(this.FileTypesButtonSidebar);
            this.SideBar.Controls.Add(this.FileTypesSideBarGroupBox);
            this.SideBar.Controls.Add(this.DescriptionButtonSideBar);
            this.SideBar.Controls.Add(this.DescriptionSideBarGroupBox);
            this.SideBar.Controls.Add(this.RegistrationButtonSideBar);
            this.SideBar.Controls.Add(this.RegistrationSideBarGroupBox);
            this.SideBar.BackColor = System.Drawing.Color.SteelBlue;
            this.SideBar.Location = new System.Drawing.Point(0, 0);
            this.SideBar.Name = "SideBar";
            this.SideBar.Size = new System.Drawing.Size(155, 416);
            // 
            // GeneralButtonSideBar
            // 
            this.GeneralButtonSideBar.BackgroundImage = ExtremeCatalog.Properties.Resources.genOpNormal;
            this.GeneralButtonSideBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.GeneralButtonSideBar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GeneralButtonSideBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.GeneralButtonSideBar.ForeColor = System.Drawing.Color.White;
            this.GeneralButtonSideBar.Location = new System.Drawing.Point(7, 8);
            this.GeneralButtonSideBar.Name = "GeneralButtonSideBar";
            this.GeneralButtonSideBar.Size = new System.Drawing.Size(140, 40);
            this.GeneralButtonSideBar.Text = "General";
            this.GeneralButtonSideBar.Click += new System.EventHandler(this.GeneralButtonSideBar_Click);
            this.GeneralButtonSideBar.MouseEnter += new System.EventHandler(this.GeneralButtonSideBar_MouseEnter);
            this.GeneralButtonSideBar.MouseLeave += new System.EventHandler(this.GeneralButtonSideBar_MouseLeave);
            // 
            // generalSideBarGroupBox
            // 
            this.generalSideBarGroupBox.Controls.Add(this.AppearanceGeneralSideBarButton);
            this.generalSideBarGroupBox.Controls.Add(this.SecurityGeneralSideBarButton);
            this.generalSideBarGroupBox.BackColor = System.Drawing.Color.AliceBlue;
            this.generalSideBarGroupBox.Location = new System.Drawing.Point(7, 49);
            this.generalSideBarGroupBox.Name = "generalSideBarGroupBox";
            this.generalSideBarGroupBox.Size = new System.Drawing.Size(140, 5);
            // 
            // AppearanceGeneralSideBarButton
            // 
            this.AppearanceGeneralSideBarButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AppearanceGeneralSideBarButton.Location = new System.Drawing.Point(8, 12);
            this.AppearanceGeneralSideBarButton.Name = "AppearanceGeneralSideBarButton";
            this.AppearanceGeneralSideBarButton.Size = new System.Drawing.Size(124, 30);
            this.AppearanceGeneralSideBarButton.Text = "Appearance";
            this.AppearanceGeneralSideBarButton.Click += new System.EventHandler(this.AppearanceGeneralSideBarButton_Click);
            // 
            // SecurityGeneralSideBarButton
            // 
            this.SecurityGeneralSideBarButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SecurityGeneralSideBarButton.Location = new System.Drawing.Point(8, 52);
            this.SecurityGeneralSideBarButton.Name = "SecurityGeneralSideBarButton";
            this.SecurityGeneralSideBarButton.Size = new System.Drawing.Size(124, 30);
            this.SecurityGeneralSideBarButton.Text = "Security";
            this.SecurityGeneralSideBarButton.Click += new System.EventHandler(this.AppearanceGeneralSideBarButton_Click);
            // 
            // FileTypesButtonSidebar
            // 
            this.FileTypesButtonSidebar.BackgroundImage = ExtremeCatalog.Properties.Resources.fileOpNormal;
            this.FileTypesButtonSidebar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.FileTypesButtonSidebar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FileTypesButtonSidebar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.FileTypesButtonSidebar.ForeColor = System.Drawing.Color.White;
            this.FileTypesButtonSidebar.Location = new System.Drawing.Point(7, 56);
            this.FileTypesButtonSidebar.Name = "FileTypesButtonSidebar";
            this.FileTypesButtonSidebar.Size = new System.Drawing.Size(140, 40);
            this.FileTypesButtonSidebar.Text = "File Types";
            this.FileTypesButtonSidebar.Click += new System.EventHandler(this.GeneralButtonSideBar_Click);
            this.FileTypesButtonSidebar.MouseEnter += new System.EventHandler(this.GeneralButtonSideBar_MouseEnter);
            this.FileTypesButtonSidebar.MouseLeave += new System.EventHandler(this.GeneralButtonSideBar_MouseLeave);
            // 
            // FileTypesSideBarGroupBox
            // 
            this.FileTypesSideBarGroupBox.Controls.Add(this.IncludeListListFileTypesSideBarButton);
            this.FileTypesSideBarGroupBox.Controls.Add(this.ExcludeListFileTypesSideBarButton);
            this.FileTypesSideBarGroupBox.BackColor = System.Drawing.Color.AliceBlue;
            this.FileTypesSideBarGroupBox.Location = new System.Drawing.Point(7, 97);
            this.FileTypesSideBarGroupBox.Name = "FileTypesSideBarGroupBox";
            this.FileTypesSideBarGroupBox.Size = new System.Drawing.Size(140, 5);
            // 
            // IncludeListListFileTypesSideBarButton
            // 
            this.IncludeListListFileTypesSideBarButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.IncludeListListFileTypesSideBarButton.Location = new System.Drawing.Point(8, 12);
            this.IncludeListListFileTypesSideBarButton.Name = "IncludeListListFileTypesSideBarButton";
            this.IncludeListListFileTypesSideBarButton.Size = new System.Drawing.Size(124, 30);
            this.IncludeListListFileTypesSideBarButton.Text = "Include List";
            this.IncludeListListFileTypesSideBarButton.Click += new System.EventHandler(this.IncludeListListFileTypesSideBarButton_Click);
            // 
            // ExcludeListFileTypesSideBarButton
            // 
            this.ExcludeListFileTypesSideBarButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ExcludeListFileTypesSideBarButton.Location = new System.Drawing.Point(8, 52);
            this.ExcludeListFileTypesSideBarButton.Name = "ExcludeListFileTypesSideBarButton";
            this.ExcludeListFileTypesSideBarButton.Size = new System.Drawing.Size(124, 30);
            this.ExcludeListFileTypesSideBarButton.Text = "Exclude List";
            this.ExcludeListFileTypesSideBarButton.Click += new System.EventHandler(this.IncludeListListFileTypesSideBarButton_Click);
            // 
            // DescriptionButtonSideBar
            // 
            this.DescriptionButtonSideBar.BackgroundImage = ExtremeCatalog.Properties.Resources.desOpNormal;
            this.DescriptionButtonSideBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.DescriptionButtonSideBar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DescriptionButtonSideBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.DescriptionButtonSideBar.ForeColor = System.Drawing.Color.White;
            this.DescriptionButtonSideBar.Location = new System.Drawing.Point(7, 104);
            this.DescriptionButtonSideBar.Name = "DescriptionButtonSideBar";
            this.DescriptionButtonSideBar.Size = new System.Drawing.Size(140, 40);
            this.DescriptionButtonSideBar.Text = "Description";
            this.DescriptionButtonSideBar.Click += new System.EventHandler(this.GeneralButtonSideBar_Click);
            this.DescriptionButtonSideBar.MouseEnter += new System.EventHandler(this.GeneralButtonSideBar_MouseEnter);
            this.DescriptionButtonSideBar.MouseLeave += new System.EventHandler(this.GeneralButtonSideBar_MouseLeave);
            // 
            // DescriptionSideBarGroupBox
            // 
            this.DescriptionSideBarGroupBox.Controls.Add(this.TextFilesDescriptionSideBarButton);
            this.DescriptionSideBarGroupBox.Controls.Add(this.ImageFilesDescriptionSideBarButton);
            this.DescriptionSideBarGroupBox.BackColor = System.Drawing.Color.AliceBlue;
            this.DescriptionSideBarGroupBox.Location = new System.Drawing.Point(7, 145);
            this.DescriptionSideBarGroupBox.Name = "DescriptionSideBarGroupBox";
            this.DescriptionSideBarGroupBox.Size = new System.Drawing.Size(140, 5);
            // 
            // TextFilesDescriptionSideBarButton
            // 
            this.TextFilesDescriptionSideBarButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TextFilesDescriptionSideBarButton.Location = new System.Drawing.Point(8, 12);
            this.TextFilesDescriptionSideBarButton.Name = "TextFilesDescriptionSideBarButton";
            this.TextFilesDescriptionSideBarButton.Size = new System.Drawing.Size(124, 30);
            this.TextFilesDescriptionSideBarButton.Text = "Text Files";
            this.TextFilesDescriptionSideBarButton.Click += new System.EventHandler(this.TextFilesDescriptionSideBarButton_Click);
            // 
            // ImageFilesDescriptionSideBarButton
            // 
            this.ImageFilesDescriptionSideBarButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ImageFilesDescriptionSideBarButton.Location = new System.Drawing.Point(8, 52);
            this.ImageFilesDescriptionSideBarButton.Name = "ImageFilesDescriptionSideBarButton";
            this.ImageFilesDescriptionSideBarButton.Size = new System.Drawing.Size(124, 30);
            this.ImageFilesDescriptionSideBarButton.Text = "Image Files";
            this.ImageFilesDescriptionSideBarButton.Click += new System.EventHandler(this.TextFilesDescriptionSideBarButton_Click);
            // 
            // RegistrationButtonSideBar
            // 
            this.RegistrationButtonSideBar.BackgroundImage = ExtremeCatalog.Properties.Resources.regOpNormal;
            this.RegistrationButtonSideBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.RegistrationButtonSideBar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RegistrationButtonSideBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.RegistrationButtonSideBar.ForeColor = System.Drawing.Color.White;
            this.RegistrationButtonSideBar.Location = new System.Drawing.Point(7, 152);
            this.RegistrationButtonSideBar.Name = "RegistrationButtonSideBar";
            this.RegistrationButtonSideBar.Size = new System.Drawing.Size(140, 40);
            this.RegistrationButtonSideBar.Text = "Registration";
            this.RegistrationButtonSideBar.Click += new System.EventHandler(this.GeneralButtonSideBar_Click);
            this.RegistrationButtonSideBar.MouseEnter += new System.EventHandler(this.GeneralButtonSideBar_MouseEnter);
            this.RegistrationButtonSideBar.MouseLeave += new System.EventHandler(this.GeneralButtonSideBar_MouseLeave);
            // 
            // RegistrationSideBarGroupBox
            // 
            this.RegistrationSideBarGroupBox.Controls.Add(this.UserRegRegistrationSideBarbutton);
            this.RegistrationSideBarGroupBox.Controls.Add(this.UpdatesRegistrationSideBarbutton);
            this.RegistrationSideBarGroupBox.Controls.Add(this.AboutUsRegistrationSideBarbutton);
            this.RegistrationSideBarGroupBox.BackColor = System.Drawing.Color.AliceBlue;
            this.RegistrationSideBarGroupBox.Location = new System.Drawing.Point(7, 193);
            this.RegistrationSideBarGroupBox.Name = "RegistrationSideBarGroupBox";
            this.RegistrationSideBarGroupBox.Size = new System.Drawing.Size(140, 5);
            // 
            // UserRegRegistrationSideBarbutton
            // 
            this.UserRegRegistrationSideBarbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UserRegRegistrationSideBarbutton.Location = new System.Drawing.Point(8, 12);
            this.UserRegRegistrationSideBarbutton.Name = "UserRegRegistrationSideBarbutton";
            this.UserRegRegistrationSideBarbutton.Size = new System.Drawing.Size(124, 32);
            this.UserRegRegistrationSideBarbutton.Text = "User Registration";
            this.UserRegRegistrationSideBarbutton.Click += new System.EventHandler(this.UserRegRegistrationSideBarbutton_Click);
            // 
            // UpdatesRegistrationSideBarbutton
            // 
            this.UpdatesRegistrationSideBarbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UpdatesRegistrationSideBarbutton.Location = new System.Drawing.Point(8, 54);
            this.UpdatesRegistrationSideBarbutton.Name = "UpdatesRegistrationSideBarbutton";
            this.UpdatesRegistrationSideBarbutton.Size = new System.Drawing.Size(124, 32);
            this.UpdatesRegistrationSideBarbutton.Text = "Updates";
            this.UpdatesRegistrationSideBarbutton.Click += new System.EventHandler(this.UserRegRegistrationSideBarbutton_Click);
            // 
            // AboutUsRegistrationSideBarbutton
            // 
            this.AboutUsRegistrationSideBarbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AboutUsRegistrationSideBarbutton.Location = new System.Drawing.Point(8, 96);
            this.AboutUsRegistrationSideBarbutton.Name = "AboutUsRegistrationSideBarbutton";
            this.AboutUsRegistrationSideBarbutton.Size = new System.Drawing.Size(124, 32);
            this.AboutUsRegistrationSideBarbutton.Text = "About";
            this.AboutUsRegistrationSideBarbutton.Click += new System.EventHandler(this.UserRegRegistrationSideBarbutton_Click);
            // 
            // AppearanceGroupBox
            // 
            this.AppearanceGroupBox.Controls.Add(this.AppearanceViewlistlabel);
            this.AppearanceGroupBox.Controls.Add(this.AppearanceViewlistcheckedListBox);
            this.AppearanceGroupBox.Controls.Add(this.AppearanceViewlistUpbutton);
            this.AppearanceGroupBox.Controls.Add(this.AppearanceViewlistDownbutton);
            this.AppearanceGroupBox.Controls.Add(this.AppearanceViewlistShowbutton);
            this.AppearanceGroupBox.Controls.Add(this.AppearanceViewlistHidebutton);
            this.AppearanceGroupBox.Controls.Add(this.AppearanceBallonTipsDisplaycheckBox);
            this.AppearanceGroupBox.Controls.Add(this.AppearanceBallonTipsKeyboardcheckBox);
            this.AppearanceGroupBox.Controls.Add(this.AppearanceBallonTipsgroupBox);
            this.AppearanceGroupBox.Controls.Add(this.AppearanceStatusBarcheckBox);
            this.AppearanceGroupBox.Controls.Add(this.AppearanceSmoothnesscheckBox);
            this.AppearanceGroupBox.Controls.Add(this.tipOfDaycheckBox);
            this.AppearanceGroupBox.Controls.Add(this.DeepScancheckBox);
            this.AppearanceGroupBox.Controls.Add(this.AppearanceOKbutton);
            this.AppearanceGroupBox.Controls.Add(this.AppearanceCancelbutton);
            this.AppearanceGroupBox.Controls.Add(this.AppearanceApplybutton);
            this.AppearanceGroupBox.Location = new System.Drawing.Point(162, 8);
            this.AppearanceGroupBox.Name = "AppearanceGroupBox";
            this.AppearanceGroupBox.Size = new System.Drawing.Size(462, 400);
            this.AppearanceGroupBox.Text = "Appearance";
            this.AppearanceGroupBox.Visible = false;
            // 
            // AppearanceViewlistlabel
            // 
            this.AppearanceViewlistlabel.AutoSize = true;
            this.AppearanceViewlistlabel.Location = new System.Drawing.Point(12, 22);
            this.AppearanceViewlistlabel.Name = "AppearanceViewlistlabel";
            this.AppearanceViewlistlabel.Size = new System.Drawing.Size(200, 13);
            this.AppearanceViewlistlabel.Text = "Columns of the report view:";
            // 
            // AppearanceViewlistcheckedListBox
            // 
            this.AppearanceViewlistcheckedListBox.FormattingEnabled = true;
            this.AppearanceViewlistcheckedListBox.Location = new System.Drawing.Point(12, 40);
            this.AppearanceViewlistcheckedListBox.Name = "AppearanceViewlistcheckedListBox";
            this.AppearanceViewlistcheckedListBox.Size = new System.Drawing.Size(200, 154);
            this.AppearanceViewlistcheckedListBox.Items.AddRange(new object[] {
                "NAME",
                "SIZE",
                "TYPE",
                "EXTENSION",
                "DATEMODIFIED",
                "DATECREATED",
                "ATTRIBUTES",
                "AUTHOR",
                "TITLE",
                "COMMENTS",
                "ARTISTS",
                "ALBUMTITLE",
                "TRACKNUMBER",
                "PAGES",
                "COPYRIGHT",
                "GENRE",
                "DURATION",
                "BITRATE",
                "DIMENSIONS",
                "AUDIOSAMPLESIZE",
                "AUDIOSAMPLERATE",
                "CHANNELS",
                "COMPANY",
                "DESCRIPTION",
                "FILEVERSION",
                "PRODUCTNAME",
                "PRODUCTVERSION"});
            this.AppearanceViewlistcheckedListBox.SelectedIndexChanged += new System.EventHandler(this.AppearanceViewlistcheckedListBox_SelectedIndexChanged);
            // 
            // AppearanceViewlistUpbutton
            // 
            this.AppearanceViewlistUpbutton.Location = new System.Drawing.Point(220, 40);
            this.AppearanceViewlistUpbutton.Name = "AppearanceViewlistUpbutton";
            this.AppearanceViewlistUpbutton.Size = new System.Drawing.Size(75, 23);
            this.AppearanceViewlistUpbutton.Text = "Move Up";
            this.AppearanceViewlistUpbutton.Click += new System.EventHandler(this.AppearanceViewlistUpbutton_Click);
            // 
            // AppearanceViewlistDownbutton
            // 
            this.AppearanceViewlistDownbutton.Location = new System.Drawing.Point(220, 70);
            this.AppearanceViewlistDownbutton.Name = "AppearanceViewlistDownbutton";
            this.AppearanceViewlistDownbutton.Size = new System.Drawing.Size(75, 23);
            this.AppearanceViewlistDownbutton.Text = "Move Down";
            this.AppearanceViewlistDownbutton.Click += new System.EventHandler(this.AppearanceViewlistUpbutton_Click);
            // 
            // AppearanceViewlistShowbutton
            // 
            this.AppearanceViewlistShowbutton.Enabled = false;
            this.AppearanceViewlistShowbutton.Location = new System.Drawing.Point(220, 100);
            this.AppearanceViewlistShowbutton.Name = "AppearanceViewlistShowbutton";
            this.AppearanceViewlistShowbutton.Size = new System.Drawing.Size(75, 23);
            this.AppearanceViewlistShowbutton.Text = "Show";
            this.AppearanceViewlistShowbutton.Click += new System.EventHandler(this.AppearanceViewlistUpbutton_Click);
            // 
            // AppearanceViewlistHidebutton
            // 
            this.AppearanceViewlistHidebutton.Enabled = false;
            this.AppearanceViewlistHidebutton.Location = new System.Drawing.Point(220, 130);
            this.AppearanceViewlistHidebutton.Name = "AppearanceViewlistHidebutton";
            this.AppearanceViewlistHidebutton.Size = new System.Drawing.Size(75, 23);
            this.AppearanceViewlistHidebutton.Text = "Hide";
            this.AppearanceViewlistHidebutton.Click += new System.EventHandler(this.AppearanceViewlistUpbutton_Click);
            // 
            // AppearanceBallonTipsDisplaycheckBox
            // 
            this.AppearanceBallonTipsDisplaycheckBox.Location = new System.Drawing.Point(12, 204);
            this.AppearanceBallonTipsDisplaycheckBox.Name = "AppearanceBallonTipsDisplaycheckBox";
            this.AppearanceBallonTipsDisplaycheckBox.Size = new System.Drawing.Size(200, 17);
            this.AppearanceBallonTipsDisplaycheckBox.Text = "Display balloon tips";
            this.AppearanceBallonTipsDisplaycheckBox.CheckedChanged += new System.EventHandler(this.AppearanceBallonTipsDisplaycheckBox_CheckedChanged);
            // 
            // AppearanceBallonTipsKeyboardcheckBox
            // 
            this.AppearanceBallonTipsKeyboardcheckBox.Location = new System.Drawing.Point(30, 226);
            this.AppearanceBallonTipsKeyboardcheckBox.Name = "AppearanceBallonTipsKeyboardcheckBox";
            this.AppearanceBallonTipsKeyboardcheckBox.Size = new System.Drawing.Size(250, 17);
            this.AppearanceBallonTipsKeyboardcheckBox.Text = "Show keyboard shortcuts in tool tips";
            // 
            // AppearanceBallonTipsgroupBox
            // 
            this.AppearanceBallonTipsgroupBox.Controls.Add(this.AppearanceBallonTipslabel1);
            this.AppearanceBallonTipsgroupBox.Controls.Add(this.AppearanceBallonTipsBeforedomainUpDown);
            this.AppearanceBallonTipsgroupBox.Controls.Add(this.AppearanceBallonTipsbutton1);
            this.AppearanceBallonTipsgroupBox.Controls.Add(this.AppearanceBallonTipslabel2);
            this.AppearanceBallonTipsgroupBox.Controls.Add(this.AppearanceBallonTipsAfterdomainUpDown);
            this.AppearanceBallonTipsgroupBox.Controls.Add(this.AppearanceBallonTipsbutton2);
            this.AppearanceBallonTipsgroupBox.Location = new System.Drawing.Point(12, 250);
            this.AppearanceBallonTipsgroupBox.Name = "AppearanceBallonTipsgroupBox";
            this.AppearanceBallonTipsgroupBox.Size = new System.Drawing.Size(290, 80);
            this.AppearanceBallonTipsgroupBox.Text = "Tool tip delays (milliseconds)";
            // 
            // AppearanceBallonTipslabel1
            // 
            this.AppearanceBallonTipslabel1.AutoSize = true;
            this.AppearanceBallonTipslabel1.Location = new System.Drawing.Point(8, 24);
            this.AppearanceBallonTipslabel1.Name = "AppearanceBallonTipslabel1";
            this.AppearanceBallonTipslabel1.Size = new System.Drawing.Size(120, 13);
            this.AppearanceBallonTipslabel1.Text = "Delay before showing:";
            // 
            // AppearanceBallonTipsBeforedomainUpDown
            // 
            this.AppearanceBallonTipsBeforedomainUpDown.Location = new System.Drawing.Point(135, 21);
            this.AppearanceBallonTipsBeforedomainUpDown.Name = "AppearanceBallonTipsBeforedomainUpDown";
            this.AppearanceBallonTipsBeforedomainUpDown.ReadOnly = true;
            this.AppearanceBallonTipsBeforedomainUpDown.Size = new System.Drawing.Size(80, 20);
            this.AppearanceBallonTipsBeforedomainUpDown.Items.AddRange(new object[] {"0", "250", "500", "750", "1000", "2000", "3000", "5000", "10000", "20000"});
            // 
            // AppearanceBallonTipsbutton1
            // 
            this.AppearanceBallonTipsbutton1.Location = new System.Drawing.Point(222, 19);
            this.AppearanceBallonTipsbutton1.Name = "AppearanceBallonTipsbutton1";
            this.AppearanceBallonTipsbutton1.Size = new System.Drawing.Size(60, 23);
            this.AppearanceBallonTipsbutton1.Text = "Reset";
            this.AppearanceBallonTipsbutton1.Click += new System.EventHandler(this.AppearanceBallonTipsbutton1_Click);
            // 
            // AppearanceBallonTipslabel2
            // 
            this.AppearanceBallonTipslabel2.AutoSize = true;
            this.AppearanceBallonTipslabel2.Location = new System.Drawing.Point(8, 52);
            this.AppearanceBallonTipslabel2.Name = "AppearanceBallonTipslabel2";
            this.AppearanceBallonTipslabel2.Size = new System.Drawing.Size(120, 13);
            this.AppearanceBallonTipslabel2.Text = "Hide after:";
            // 
            // AppearanceBallonTipsAfterdomainUpDown
            // 
            this.AppearanceBallonTipsAfterdomainUpDown.Location = new System.Drawing.Point(135, 49);
            this.AppearanceBallonTipsAfterdomainUpDown.Name = "AppearanceBallonTipsAfterdomainUpDown";
            this.AppearanceBallonTipsAfterdomainUpDown.ReadOnly = true;
            this.AppearanceBallonTipsAfterdomainUpDown.Size = new System.Drawing.Size(80, 20);
            this.AppearanceBallonTipsAfterdomainUpDown.Items.AddRange(new object[] {"0", "250", "500", "750", "1000", "2000", "3000", "5000", "10000", "20000"});
            // 
            // AppearanceBallonTipsbutton2
            // 
            this.AppearanceBallonTipsbutton2.Location = new System.Drawing.Point(222, 47);
            this.AppearanceBallonTipsbutton2.Name = "AppearanceBallonTipsbutton2";
            this.AppearanceBallonTipsbutton2.Size = new System.Drawing.Size(60, 23);
            this.AppearanceBallonTipsbutton2.Text = "Reset";
            this.AppearanceBallonTipsbutton2.Click += new System.EventHandler(this.AppearanceBallonTipsbutton1_Click);
            // 
            // AppearanceStatusBarcheckBox
            // 
            this.AppearanceStatusBarcheckBox.Location = new System.Drawing.Point(310, 40);
            this.AppearanceStatusBarcheckBox.Name = "AppearanceStatusBarcheckBox";
            this.AppearanceStatusBarcheckBox.Size = new System.Drawing.Size(145, 17);
            this.AppearanceStatusBarcheckBox.Text = "Display status bar";
            // 
            // AppearanceSmoothnesscheckBox
            // 
            this.AppearanceSmoothnesscheckBox.Location = new System.Drawing.Point(310, 64);
            this.AppearanceSmoothnesscheckBox.Name = "AppearanceSmoothnesscheckBox";
            this.AppearanceSmoothnesscheckBox.Size = new System.Drawing.Size(145, 17);
            this.AppearanceSmoothnesscheckBox.Text = "Smooth animation";
            // 
            // tipOfDaycheckBox
            // 
            this.tipOfDaycheckBox.Location = new System.Drawing.Point(310, 88);
            this.tipOfDaycheckBox.Name = "tipOfDaycheckBox";
            this.tipOfDaycheckBox.Size = new System.Drawing.Size(145, 17);
            this.tipOfDaycheckBox.Text = "Show tip of the day";
            // 
            // DeepScancheckBox
            // 
            this.DeepScancheckBox.Location = new System.Drawing.Point(310, 112);
            this.DeepScancheckBox.Name = "DeepScancheckBox";
            this.DeepScancheckBox.Size = new System.Drawing.Size(145, 17);
            this.DeepScancheckBox.Text = "Deep scan (file details)";
            // 
            // AppearanceOKbutton
            // 
            this.AppearanceOKbutton.Location = new System.Drawing.Point(210, 366);
            this.AppearanceOKbutton.Name = "AppearanceOKbutton";
            this.AppearanceOKbutton.Size = new System.Drawing.Size(75, 23);
            this.AppearanceOKbutton.Text = "O K";
            this.AppearanceOKbutton.Click += new System.EventHandler(this.AppearanceOKbutton_Click);
            // 
            // AppearanceCancelbutton
            // 
            this.AppearanceCancelbutton.Location = new System.Drawing.Point(291, 366);
            this.AppearanceCancelbutton.Name = "AppearanceCancelbutton";
            this.AppearanceCancelbutton.Size = new System.Drawing.Size(75, 23);
            this.AppearanceCancelbutton.Text = "Cancel";
            this.AppearanceCancelbutton.Click += new System.EventHandler(this.AppearanceOKbutton_Click);
            // 
            // AppearanceApplybutton
            // 
            this.AppearanceApplybutton.Location = new System.Drawing.Point(372, 366);
            this.AppearanceApplybutton.Name = "AppearanceApplybutton";
            this.AppearanceApplybutton.Size = new System.Drawing.Size(75, 23);
            this.AppearanceApplybutton.Text = "Apply";
            this.AppearanceApplybutton.Click += new System.EventHandler(this.AppearanceOKbutton_Click);
            // 
            // SecurityGroupBox
            // 
            this.SecurityGroupBox.Controls.Add(this.SecurityEnableDisablecheckBox);
            this.SecurityGroupBox.Controls.Add(this.SecurityPasswordgroupBox);
            this.SecurityGroupBox.Controls.Add(this.SecurityMasterlabel);
            this.SecurityGroupBox.Controls.Add(this.SecurityMasterbutton);
            this.SecurityGroupBox.Controls.Add(this.SecurityOKbutton);
            this.SecurityGroupBox.Controls.Add(this.SecurityCancelbutton);
            this.SecurityGroupBox.Controls.Add(this.SecurityApplybutton);
            this.SecurityGroupBox.Location = new System.Drawing.Point(162, 8);
            this.SecurityGroupBox.Name = "SecurityGroupBox";
            this.SecurityGroupBox.Size = new System.Drawing.Size(462, 400);
            this.SecurityGroupBox.Text = "Security";
            this.SecurityGroupBox.Visible = false;
            // 
            // SecurityEnableDisablecheckBox
            // 
            this.SecurityEnableDisablecheckBox.Location = new System.Drawing.Point(12, 24);
            this.SecurityEnableDisablecheckBox.Name = "SecurityEnableDisablecheckBox";
            this.SecurityEnableDisablecheckBox.Size = new System.Drawing.Size(300, 17);
            this.SecurityEnableDisablecheckBox.Text = "Ask for a password at start";
            this.SecurityEnableDisablecheckBox.CheckedChanged += new System.EventHandler(this.SecurityEnableDisablecheckBox_CheckedChanged);
            // 
            // SecurityPasswordgroupBox
            // 
            this.SecurityPasswordgroupBox.Controls.Add(this.SecurityOldlabel);
            this.SecurityPasswordgroupBox.Controls.Add(this.SecurityOldmaskedTextBox);
            this.SecurityPasswordgroupBox.Controls.Add(this.SecurityNewlabel);
            this.SecurityPasswordgroupBox.Controls.Add(this.SecurityNewmaskedTextBox);
            this.SecurityPasswordgroupBox.Controls.Add(this.SecurityConfirmlabel);
            this.SecurityPasswordgroupBox.Controls.Add(this.SecurityConfirmmaskedTextBox);
            this.SecurityPasswordgroupBox.Enabled = false;
            this.SecurityPasswordgroupBox.Location = new System.Drawing.Point(12, 50);
            this.SecurityPasswordgroupBox.Name = "SecurityPasswordgroupBox";
            this.SecurityPasswordgroupBox.Size = new System.Drawing.Size(436, 120);
            this.SecurityPasswordgroupBox.Text = "Password";
            // 
            // SecurityOldlabel
            // 
            this.SecurityOldlabel.AutoSize = true;
            this.SecurityOldlabel.Location = new System.Drawing.Point(10, 28);
            this.SecurityOldlabel.Name = "SecurityOldlabel";
            this.SecurityOldlabel.Size = new System.Drawing.Size(125, 13);
            this.SecurityOldlabel.Text = "Old password:";
            // 
            // SecurityOldmaskedTextBox
            // 
            this.SecurityOldmaskedTextBox.Location = new System.Drawing.Point(140, 25);
            this.SecurityOldmaskedTextBox.Name = "SecurityOldmaskedTextBox";
            this.SecurityOldmaskedTextBox.PasswordChar = '*';
            this.SecurityOldmaskedTextBox.Size = new System.Drawing.Size(180, 20);
            // 
            // SecurityNewlabel
            // 
            this.SecurityNewlabel.AutoSize = true;
            this.SecurityNewlabel.Location = new System.Drawing.Point(10, 58);
            this.SecurityNewlabel.Name = "SecurityNewlabel";
            this.SecurityNewlabel.Size = new System.Drawing.Size(125, 13);
            this.SecurityNewlabel.Text = "New password:";
            // 
            // SecurityNewmaskedTextBox
            // 
            this.SecurityNewmaskedTextBox.Location = new System.Drawing.Point(140, 55);
            this.SecurityNewmaskedTextBox.Name = "SecurityNewmaskedTextBox";
            this.SecurityNewmaskedTextBox.PasswordChar = '*';
            this.SecurityNewmaskedTextBox.Size = new System.Drawing.Size(180, 20);
            // 
            // SecurityConfirmlabel
            // 
            this.SecurityConfirmlabel.AutoSize = true;
            this.SecurityConfirmlabel.Location = new System.Drawing.Point(10, 88);
            this.SecurityConfirmlabel.Name = "SecurityConfirmlabel";
            this.SecurityConfirmlabel.Size = new System.Drawing.Size(125, 13);
            this.SecurityConfirmlabel.Text = "Confirm new password:";
            // 
            // SecurityConfirmmaskedTextBox
            // 
            this.SecurityConfirmmaskedTextBox.Location = new System.Drawing.Point(140, 85);
            this.SecurityConfirmmaskedTextBox.Name = "SecurityConfirmmaskedTextBox";
            this.SecurityConfirmmaskedTextBox.PasswordChar = '*';
            this.SecurityConfirmmaskedTextBox.Size = new System.Drawing.Size(180, 20);
            // 
            // SecurityMasterlabel
            // 
            this.SecurityMasterlabel.Location = new System.Drawing.Point(12, 190);
            this.SecurityMasterlabel.Name = "SecurityMasterlabel";
            this.SecurityMasterlabel.Size = new System.Drawing.Size(436, 30);
            this.SecurityMasterlabel.Text = "Master Reset sets every preference back to its default state. The program has to be restarted afterwards.";
            // 
            // SecurityMasterbutton
            // 
            this.SecurityMasterbutton.Location = new System.Drawing.Point(12, 226);
            this.SecurityMasterbutton.Name = "SecurityMasterbutton";
            this.SecurityMasterbutton.Size = new System.Drawing.Size(100, 23);
            this.SecurityMasterbutton.Text = "Master Reset";
            this.SecurityMasterbutton.Click += new System.EventHandler(this.SecurityMasterbutton_Click);
            // 
            // SecurityOKbutton
            // 
            this.SecurityOKbutton.Location = new System.Drawing.Point(210, 366);
            this.SecurityOKbutton.Name = "SecurityOKbutton";
            this.SecurityOKbutton.Size = new System.Drawing.Size(75, 23);
            this.SecurityOKbutton.Text = "O K";
            this.SecurityOKbutton.Click += new System.EventHandler(this.SecurityOKbutton_Click);
            // 
            // SecurityCancelbutton
            // 
            this.SecurityCancelbutton.Location = new System.Drawing.Point(291, 366);
            this.SecurityCancelbutton.Name = "SecurityCancelbutton";
            this.SecurityCancelbutton.Size = new System.Drawing.Size(75, 23);
            this.SecurityCancelbutton.Text = "Cancel";
            this.SecurityCancelbutton.Click += new System.EventHandler(this.SecurityOKbutton_Click);
            // 
            // SecurityApplybutton
            // 
            this.SecurityApplybutton.Location = new System.Drawing.Point(372, 366);
            this.SecurityApplybutton.Name = "SecurityApplybutton";
            this.SecurityApplybutton.Size = new System.Drawing.Size(75, 23);
            this.SecurityApplybutton.Text = "Apply";
            this.SecurityApplybutton.Click += new System.EventHandler(this.SecurityOKbutton_Click);
            // 
            // IncludeListGroupBox
            // 
            this.IncludeListGroupBox.Controls.Add(this.IncludeListcheckBox);
            this.IncludeListGroupBox.Controls.Add(this.IncludeListpictureBox);
            this.IncludeListGroupBox.Controls.Add(this.IncludeListlabel);
            this.IncludeListGroupBox.Controls.Add(this.IncludeListlistBox);
            this.IncludeListGroupBox.Controls.Add(this.IncludeListAddNewbutton);
            this.IncludeListGroupBox.Controls.Add(this.IncludeListEditbutton);
            this.IncludeListGroupBox.Controls.Add(this.IncludeListRemovebutton);
            this.IncludeListGroupBox.Controls.Add(this.IncludeListOKbutton);
            this.IncludeListGroupBox.Controls.Add(this.IncludeListCancelbutton);
            this.IncludeListGroupBox.Controls.Add(this.IncludeListApplybutton);
            this.IncludeListGroupBox.Location = new System.Drawing.Point(162, 8);
            this.IncludeListGroupBox.Name = "IncludeListGroupBox";
            this.IncludeListGroupBox.Size = new System.Drawing.Size(462, 400);
            this.IncludeListGroupBox.Text = "Include List";
            this.IncludeListGroupBox.Visible = false;
            // 
            // IncludeListcheckBox
            // 
            this.IncludeListcheckBox.Location = new System.Drawing.Point(12, 24);
            this.IncludeListcheckBox.Name = "IncludeListcheckBox";
            this.IncludeListcheckBox.Size = new System.Drawing.Size(300, 17);
            this.IncludeListcheckBox.Text = "Use the include list";
            this.IncludeListcheckBox.Click += new System.EventHandler(this.IncludeListcheckBox_Click);
            // 
            // IncludeListpictureBox
            // 
            this.IncludeListpictureBox.Enabled = false;
            this.IncludeListpictureBox.Image = ExtremeCatalog.Properties.Resources.find;
            this.IncludeListpictureBox.Location = new System.Drawing.Point(12, 50);
            this.IncludeListpictureBox.Name = "IncludeListpictureBox";
            this.IncludeListpictureBox.Size = new System.Drawing.Size(32, 32);
            this.IncludeListpictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.IncludeListpictureBox.TabStop = false;
            // 
            // IncludeListlabel
            // 
            this.IncludeListlabel.Enabled = false;
            this.IncludeListlabel.Location = new System.Drawing.Point(52, 52);
            this.IncludeListlabel.Name = "IncludeListlabel";
            this.IncludeListlabel.Size = new System.Drawing.Size(390, 30);
            this.IncludeListlabel.Text = "Only files and folders whose names contain one of these entries are added to the catalog.";
            // 
            // IncludeListlistBox
            // 
            this.IncludeListlistBox.Enabled = false;
            this.IncludeListlistBox.FormattingEnabled = true;
            this.IncludeListlistBox.Location = new System.Drawing.Point(12, 90);
            this.IncludeListlistBox.Name = "IncludeListlistBox";
            this.IncludeListlistBox.Size = new System.Drawing.Size(300, 225);
            // 
            // IncludeListAddNewbutton
            // 
            this.IncludeListAddNewbutton.Enabled = false;
            this.IncludeListAddNewbutton.Location = new System.Drawing.Point(325, 90);
            this.IncludeListAddNewbutton.Name = "IncludeListAddNewbutton";
            this.IncludeListAddNewbutton.Size = new System.Drawing.Size(75, 23);
            this.IncludeListAddNewbutton.Text = "Add New";
            this.IncludeListAddNewbutton.Click += new System.EventHandler(this.IncludeListAddNewbutton_Click);
            // 
            // IncludeListEditbutton
            // 
            this.IncludeListEditbutton.Enabled = false;
            this.IncludeListEditbutton.Location = new System.Drawing.Point(325, 120);
            this.IncludeListEditbutton.Name = "IncludeListEditbutton";
            this.IncludeListEditbutton.Size = new System.Drawing.Size(75, 23);
            this.IncludeListEditbutton.Text = "Edit";
            this.IncludeListEditbutton.Click += new System.EventHandler(this.IncludeListAddNewbutton_Click);
            // 
            // IncludeListRemovebutton
            // 
            this.IncludeListRemovebutton.Enabled = false;
            this.IncludeListRemovebutton.Location = new System.Drawing.Point(325, 150);
            this.IncludeListRemovebutton.Name = "IncludeListRemovebutton";
            this.IncludeListRemovebutton.Size = new System.Drawing.Size(75, 23);
            this.IncludeListRemovebutton.Text = "Remove";
            this.IncludeListRemovebutton.Click += new System.EventHandler(this.IncludeListAddNewbutton_Click);
            // 
            // IncludeListOKbutton
            // 
            this.IncludeListOKbutton.Enabled = false;
            this.IncludeListOKbutton.Location = new System.Drawing.Point(210, 366);
            this.IncludeListOKbutton.Name = "IncludeListOKbutton";
            this.IncludeListOKbutton.Size = new System.Drawing.Size(75, 23);
            this.IncludeListOKbutton.Text = "O K";
            this.IncludeListOKbutton.Click += new System.EventHandler(this.IncludeListOKbutton_Click);
            // 
            // IncludeListCancelbutton
            // 
            this.IncludeListCancelbutton.Enabled = false;
            this.IncludeListCancelbutton.Location = new System.Drawing.Point(291, 366);
            this.IncludeListCancelbutton.Name = "IncludeListCancelbutton";
            this.IncludeListCancelbutton.Size = new System.Drawing.Size(75, 23);
            this.IncludeListCancelbutton.Text = "Cancel";
            this.IncludeListCancelbutton.Click += new System.EventHandler(this.IncludeListOKbutton_Click);
            // 
            // IncludeListApplybutton
            // 
            this.IncludeListApplybutton.Enabled = false;
            this.IncludeListApplybutton.Location = new System.Drawing.Point(372, 366);
            this.IncludeListApplybutton.Name = "IncludeListApplybutton";
            this.IncludeListApplybutton.Size = new System.Drawing.Size(75, 23);
            this.IncludeListApplybutton.Text = "Apply";
            this.IncludeListApplybutton.Click += new System.EventHandler(this.IncludeListOKbutton_Click);
            // 
            // ExcludeListGroupBox
            // 
            this.ExcludeListGroupBox.Controls.Add(this.ExcludeListcheckBox);
            this.ExcludeListGroupBox.Controls.Add(this.ExcludeListlabel);
            this.ExcludeListGroupBox.Controls.Add(this.ExcludeListlistBox);
            this.ExcludeListGroupBox.Controls.Add(this.ExcludeListAddNewbutton);
            this.ExcludeListGroupBox.Controls.Add(this.ExcludeListEditbutton);
            this.ExcludeListGroupBox.Controls.Add(this.ExcludeListRemovebutton);
            this.ExcludeListGroupBox.Controls.Add(this.ExcludelistZerofilescheckBox);
            this.ExcludeListGroupBox.Controls.Add(this.ExcludeListEmptyFoldercheckBox);
            this.ExcludeListGroupBox.Controls.Add(this.ExcludeListHiddenFileFoldercheckBox);
            this.ExcludeListGroupBox.Controls.Add(this.ExcludeListRecyclecheckBox);
            this.ExcludeListGroupBox.Controls.Add(this.ExcludeListOKbutton);
            this.ExcludeListGroupBox.Controls.Add(this.ExcludeListCancelbutton);
            this.ExcludeListGroupBox.Controls.Add(this.ExcludeListApplybutton);
            this.ExcludeListGroupBox.Location = new System.Drawing.Point(162, 8);
            this.ExcludeListGroupBox.Name = "ExcludeListGroupBox";
            this.ExcludeListGroupBox.Size = new System.Drawing.Size(462, 400);
            this.ExcludeListGroupBox.Text = "Exclude List";
            this.ExcludeListGroupBox.Visible = false;
            // 
            // ExcludeListcheckBox
            // 
            this.ExcludeListcheckBox.Location = new System.Drawing.Point(12, 24);
            this.ExcludeListcheckBox.Name = "ExcludeListcheckBox";
            this.ExcludeListcheckBox.Size = new System.Drawing.Size(300, 17);
            this.ExcludeListcheckBox.Text = "Use the exclude list";
            this.ExcludeListcheckBox.Click += new System.EventHandler(this.ExcludeListcheckBox_Click);
            // 
            // ExcludeListlabel
            // 
            this.ExcludeListlabel.AutoSize = true;
            this.ExcludeListlabel.Location = new System.Drawing.Point(12, 48);
            this.ExcludeListlabel.Name = "ExcludeListlabel";
            this.ExcludeListlabel.Size = new System.Drawing.Size(430, 13);
            this.ExcludeListlabel.Text = "Files and folders with these names are left out of the catalog.";
            // 
            // ExcludeListlistBox
            // 
            this.ExcludeListlistBox.Enabled = false;
            this.ExcludeListlistBox.FormattingEnabled = true;
            this.ExcludeListlistBox.Location = new System.Drawing.Point(12, 66);
            this.ExcludeListlistBox.Name = "ExcludeListlistBox";
            this.ExcludeListlistBox.Size = new System.Drawing.Size(300, 160);
            // 
            // ExcludeListAddNewbutton
            // 
            this.ExcludeListAddNewbutton.Enabled = false;
            this.ExcludeListAddNewbutton.Location = new System.Drawing.Point(325, 66);
            this.ExcludeListAddNewbutton.Name = "ExcludeListAddNewbutton";
            this.ExcludeListAddNewbutton.Size = new System.Drawing.Size(75, 23);
            this.ExcludeListAddNewbutton.Text = "Add New";
            this.ExcludeListAddNewbutton.Click += new System.EventHandler(this.ExcludeListAddNewbutton_Click);
            // 
            // ExcludeListEditbutton
            // 
            this.ExcludeListEditbutton.Enabled = false;
            this.ExcludeListEditbutton.Location = new System.Drawing.Point(325, 96);
            this.ExcludeListEditbutton.Name = "ExcludeListEditbutton";
            this.ExcludeListEditbutton.Size = new System.Drawing.Size(75, 23);
            this.ExcludeListEditbutton.Text = "Edit";
            this.ExcludeListEditbutton.Click += new System.EventHandler(this.ExcludeListAddNewbutton_Click);
            // 
            // ExcludeListRemovebutton
            // 
            this.ExcludeListRemovebutton.Enabled = false;
            this.ExcludeListRemovebutton.Location = new System.Drawing.Point(325, 126);
            this.ExcludeListRemovebutton.Name = "ExcludeListRemovebutton";
            this.ExcludeListRemovebutton.Size = new System.Drawing.Size(75, 23);
            this.ExcludeListRemovebutton.Text = "Remove";
            this.ExcludeListRemovebutton.Click += new System.EventHandler(this.ExcludeListAddNewbutton_Click);
            // 
            // ExcludelistZerofilescheckBox
            // 
            this.ExcludelistZerofilescheckBox.Enabled = false;
            this.ExcludelistZerofilescheckBox.Location = new System.Drawing.Point(12, 238);
            this.ExcludelistZerofilescheckBox.Name = "ExcludelistZerofilescheckBox";
            this.ExcludelistZerofilescheckBox.Size = new System.Drawing.Size(300, 17);
            this.ExcludelistZerofilescheckBox.Text = "Ignore zero sized files";
            // 
            // ExcludeListEmptyFoldercheckBox
            // 
            this.ExcludeListEmptyFoldercheckBox.Enabled = false;
            this.ExcludeListEmptyFoldercheckBox.Location = new System.Drawing.Point(12, 262);
            this.ExcludeListEmptyFoldercheckBox.Name = "ExcludeListEmptyFoldercheckBox";
            this.ExcludeListEmptyFoldercheckBox.Size = new System.Drawing.Size(300, 17);
            this.ExcludeListEmptyFoldercheckBox.Text = "Ignore empty folders";
            // 
            // ExcludeListHiddenFileFoldercheckBox
            // 
            this.ExcludeListHiddenFileFoldercheckBox.Enabled = false;
            this.ExcludeListHiddenFileFoldercheckBox.Location = new System.Drawing.Point(12, 286);
            this.ExcludeListHiddenFileFoldercheckBox.Name = "ExcludeListHiddenFileFoldercheckBox";
            this.ExcludeListHiddenFileFoldercheckBox.Size = new System.Drawing.Size(300, 17);
            this.ExcludeListHiddenFileFoldercheckBox.Text = "Ignore hidden files and folders";
            // 
            // ExcludeListRecyclecheckBox
            // 
            this.ExcludeListRecyclecheckBox.Enabled = false;
            this.ExcludeListRecyclecheckBox.Location = new System.Drawing.Point(12, 310);
            this.ExcludeListRecyclecheckBox.Name = "ExcludeListRecyclecheckBox";
            this.ExcludeListRecyclecheckBox.Size = new System.Drawing.Size(300, 17);
            this.ExcludeListRecyclecheckBox.Text = "Ignore the recycle bin";
            // 
            // ExcludeListOKbutton
            // 
            this.ExcludeListOKbutton.Enabled = false;
            this.ExcludeListOKbutton.Location = new System.Drawing.Point(210, 366);
            this.ExcludeListOKbutton.Name = "ExcludeListOKbutton";
            this.ExcludeListOKbutton.Size = new System.Drawing.Size(75, 23);
            this.ExcludeListOKbutton.Text = "O K";
            this.ExcludeListOKbutton.Click += new System.EventHandler(this.ExcludeListOKbutton_Click);
            // 
            // ExcludeListCancelbutton
            // 
            this.ExcludeListCancelbutton.Enabled = false;
            this.ExcludeListCancelbutton.Location = new System.Drawing.Point(291, 366);
            this.ExcludeListCancelbutton.Name = "ExcludeListCancelbutton";
            this.ExcludeListCancelbutton.Size = new System.Drawing.Size(75, 23);
            this.ExcludeListCancelbutton.Text = "Cancel";
            this.ExcludeListCancelbutton.Click += new System.EventHandler(this.ExcludeListOKbutton_Click);
            // 
            // ExcludeListApplybutton
            // 
            this.ExcludeListApplybutton.Enabled = false;
            this.ExcludeListApplybutton.Location = new System.Drawing.Point(372, 366);
            this.ExcludeListApplybutton.Name = "ExcludeListApplybutton";
            this.ExcludeListApplybutton.Size = new System.Drawing.Size(75, 23);
            this.ExcludeListApplybutton.Text = "Apply";
            this.ExcludeListApplybutton.Click += new System.EventHandler(this.ExcludeListOKbutton_Click);
            // 
            // TextFilesroupBox
            // 
            this.TextFilesroupBox.Controls.Add(this.TextFilesCheckBox);
            this.TextFilesroupBox.Controls.Add(this.TextFileslabel1);
            this.TextFilesroupBox.Controls.Add(this.TextFilesTextBox);
            this.TextFilesroupBox.Controls.Add(this.TextFilesAddbutton);
            this.TextFilesroupBox.Controls.Add(this.TextFileslabel2);
            this.TextFilesroupBox.Controls.Add(this.TextFileslistBox);
            this.TextFilesroupBox.Controls.Add(this.TextFilesUpbutton);
            this.TextFilesroupBox.Controls.Add(this.TextFilesDownbutton);
            this.TextFilesroupBox.Controls.Add(this.TextFilesEditbutton);
            this.TextFilesroupBox.Controls.Add(this.TextFilesDeletebutton);
            this.TextFilesroupBox.Controls.Add(this.TextFilesOKbutton);
            this.TextFilesroupBox.Controls.Add(this.TextFilesCancelbutton);
            this.TextFilesroupBox.Controls.Add(this.TextFilesApplybutton);
            this.TextFilesroupBox.Location = new System.Drawing.Point(162, 8);
            this.TextFilesroupBox.Name = "TextFilesroupBox";
            this.TextFilesroupBox.Size = new System.Drawing.Size(462, 400);
            this.TextFilesroupBox.Text = "Text Files";
            this.TextFilesroupBox.Visible = false;
            // 
            // TextFilesCheckBox
            // 
            this.TextFilesCheckBox.Location = new System.Drawing.Point(12, 24);
            this.TextFilesCheckBox.Name = "TextFilesCheckBox";
            this.TextFilesCheckBox.Size = new System.Drawing.Size(430, 17);
            this.TextFilesCheckBox.Text = "Keep the first lines of these text files as their description";
            this.TextFilesCheckBox.CheckedChanged += new System.EventHandler(this.TextFilesCheckBox_CheckedChanged);
            // 
            // TextFileslabel1
            // 
            this.TextFileslabel1.AutoSize = true;
            this.TextFileslabel1.Enabled = false;
            this.TextFileslabel1.Location = new System.Drawing.Point(12, 54);
            this.TextFileslabel1.Name = "TextFileslabel1";
            this.TextFileslabel1.Size = new System.Drawing.Size(300, 13);
            this.TextFileslabel1.Text = "File name or pattern (for example *.TXT):";
            // 
            // TextFilesTextBox
            // 
            this.TextFilesTextBox.Enabled = false;
            this.TextFilesTextBox.Location = new System.Drawing.Point(12, 72);
            this.TextFilesTextBox.Name = "TextFilesTextBox";
            this.TextFilesTextBox.Size = new System.Drawing.Size(200, 20);
            // 
            // TextFilesAddbutton
            // 
            this.TextFilesAddbutton.Enabled = false;
            this.TextFilesAddbutton.Location = new System.Drawing.Point(220, 70);
            this.TextFilesAddbutton.Name = "TextFilesAddbutton";
            this.TextFilesAddbutton.Size = new System.Drawing.Size(75, 23);
            this.TextFilesAddbutton.Text = "Add";
            this.TextFilesAddbutton.Click += new System.EventHandler(this.TextFilesAddbutton_Click);
            // 
            // TextFileslabel2
            // 
            this.TextFileslabel2.AutoSize = true;
            this.TextFileslabel2.Enabled = false;
            this.TextFileslabel2.Location = new System.Drawing.Point(12, 104);
            this.TextFileslabel2.Name = "TextFileslabel2";
            this.TextFileslabel2.Size = new System.Drawing.Size(300, 13);
            this.TextFileslabel2.Text = "Text files described:";
            // 
            // TextFileslistBox
            // 
            this.TextFileslistBox.Enabled = false;
            this.TextFileslistBox.FormattingEnabled = true;
            this.TextFileslistBox.Location = new System.Drawing.Point(12, 122);
            this.TextFileslistBox.Name = "TextFileslistBox";
            this.TextFileslistBox.Size = new System.Drawing.Size(200, 199);
            // 
            // TextFilesUpbutton
            // 
            this.TextFilesUpbutton.Enabled = false;
            this.TextFilesUpbutton.Location = new System.Drawing.Point(220, 122);
            this.TextFilesUpbutton.Name = "TextFilesUpbutton";
            this.TextFilesUpbutton.Size = new System.Drawing.Size(75, 23);
            this.TextFilesUpbutton.Text = "Move Up";
            this.TextFilesUpbutton.Click += new System.EventHandler(this.TextFilesAddbutton_Click);
            // 
            // TextFilesDownbutton
            // 
            this.TextFilesDownbutton.Enabled = false;
            this.TextFilesDownbutton.Location = new System.Drawing.Point(220, 152);
            this.TextFilesDownbutton.Name = "TextFilesDownbutton";
            this.TextFilesDownbutton.Size = new System.Drawing.Size(75, 23);
            this.TextFilesDownbutton.Text = "Move Down";
            this.TextFilesDownbutton.Click += new System.EventHandler(this.TextFilesAddbutton_Click);
            // 
            // TextFilesEditbutton
            // 
            this.TextFilesEditbutton.Enabled = false;
            this.TextFilesEditbutton.Location = new System.Drawing.Point(220, 182);
            this.TextFilesEditbutton.Name = "TextFilesEditbutton";
            this.TextFilesEditbutton.Size = new System.Drawing.Size(75, 23);
            this.TextFilesEditbutton.Text = "Edit";
            this.TextFilesEditbutton.Click += new System.EventHandler(this.TextFilesAddbutton_Click);
            // 
            // TextFilesDeletebutton
            // 
            this.TextFilesDeletebutton.Enabled = false;
            this.TextFilesDeletebutton.Location = new System.Drawing.Point(220, 212);
            this.TextFilesDeletebutton.Name = "TextFilesDeletebutton";
            this.TextFilesDeletebutton.Size = new System.Drawing.Size(75, 23);
            this.TextFilesDeletebutton.Text = "Delete";
            this.TextFilesDeletebutton.Click += new System.EventHandler(this.TextFilesAddbutton_Click);
            // 
            // TextFilesOKbutton
            // 
            this.TextFilesOKbutton.Location = new System.Drawing.Point(210, 366);
            this.TextFilesOKbutton.Name = "TextFilesOKbutton";
            this.TextFilesOKbutton.Size = new System.Drawing.Size(75, 23);
            this.TextFilesOKbutton.Text = "O K";
            this.TextFilesOKbutton.Click += new System.EventHandler(this.TextFilesOKbutton_Click);
            // 
            // TextFilesCancelbutton
            // 
            this.TextFilesCancelbutton.Location = new System.Drawing.Point(291, 366);
            this.TextFilesCancelbutton.Name = "TextFilesCancelbutton";
            this.TextFilesCancelbutton.Size = new System.Drawing.Size(75, 23);
            this.TextFilesCancelbutton.Text = "Cancel";
            this.TextFilesCancelbutton.Click += new System.EventHandler(this.TextFilesOKbutton_Click);
            // 
            // TextFilesApplybutton
            // 
            this.TextFilesApplybutton.Location = new System.Drawing.Point(372, 366);
            this.TextFilesApplybutton.Name = "TextFilesApplybutton";
            this.TextFilesApplybutton.Size = new System.Drawing.Size(75, 23);
            this.TextFilesApplybutton.Text = "Apply";
            this.TextFilesApplybutton.Click += new System.EventHandler(this.TextFilesOKbutton_Click);
            // 
            // ImageFilesGroupBox
            // 
            this.ImageFilesGroupBox.Controls.Add(this.ImageFilescheckBox);
            this.ImageFilesGroupBox.Controls.Add(this.ImageFileslabel1);
            this.ImageFilesGroupBox.Controls.Add(this.ImageFilestextBox);
            this.ImageFilesGroupBox.Controls.Add(this.ImageFilesAddbutton);
            this.ImageFilesGroupBox.Controls.Add(this.ImageFileslabel2);
            this.ImageFilesGroupBox.Controls.Add(this.ImageFileslistBox);
            this.ImageFilesGroupBox.Controls.Add(this.ImageFilesUpbutton);
            this.ImageFilesGroupBox.Controls.Add(this.ImageFilesDownbutton);
            this.ImageFilesGroupBox.Controls.Add(this.ImageFilesEditbutton);
            this.ImageFilesGroupBox.Controls.Add(this.ImageFilesDeletebutton);
            this.ImageFilesGroupBox.Controls.Add(this.ImageFilesOKbutton);
            this.ImageFilesGroupBox.Controls.Add(this.ImageFilesCancelbutton);
            this.ImageFilesGroupBox.Controls.Add(this.ImageFilesApplybutton);
            this.ImageFilesGroupBox.Location = new System.Drawing.Point(162, 8);
            this.ImageFilesGroupBox.Name = "ImageFilesGroupBox";
            this.ImageFilesGroupBox.Size = new System.Drawing.Size(462, 400);
            this.ImageFilesGroupBox.Text = "Image Files";
            this.ImageFilesGroupBox.Visible = false;
            // 
            // ImageFilescheckBox
            // 
            this.ImageFilescheckBox.Location = new System.Drawing.Point(12, 24);
            this.ImageFilescheckBox.Name = "ImageFilescheckBox";
            this.ImageFilescheckBox.Size = new System.Drawing.Size(430, 17);
            this.ImageFilescheckBox.Text = "Keep a thumbnail of these image files as their description";
            this.ImageFilescheckBox.CheckedChanged += new System.EventHandler(this.ImageFilescheckBox_CheckedChanged);
            // 
            // ImageFileslabel1
            // 
            this.ImageFileslabel1.AutoSize = true;
            this.ImageFileslabel1.Enabled = false;
            this.ImageFileslabel1.Location = new System.Drawing.Point(12, 54);
            this.ImageFileslabel1.Name = "ImageFileslabel1";
            this.ImageFileslabel1.Size = new System.Drawing.Size(300, 13);
            this.ImageFileslabel1.Text = "File name or pattern (for example *.JPG):";
            // 
            // ImageFilestextBox
            // 
            this.ImageFilestextBox.Enabled = false;
            this.ImageFilestextBox.Location = new System.Drawing.Point(12, 72);
            this.ImageFilestextBox.Name = "ImageFilestextBox";
            this.ImageFilestextBox.Size = new System.Drawing.Size(200, 20);
            // 
            // ImageFilesAddbutton
            // 
            this.ImageFilesAddbutton.Enabled = false;
            this.ImageFilesAddbutton.Location = new System.Drawing.Point(220, 70);
            this.ImageFilesAddbutton.Name = "ImageFilesAddbutton";
            this.ImageFilesAddbutton.Size = new System.Drawing.Size(75, 23);
            this.ImageFilesAddbutton.Text = "Add";
            this.ImageFilesAddbutton.Click += new System.EventHandler(this.ImageFilesAddbutton_Click);
            // 
            // ImageFileslabel2
            // 
            this.ImageFileslabel2.AutoSize = true;
            this.ImageFileslabel2.Enabled = false;
            this.ImageFileslabel2.Location = new System.Drawing.Point(12, 104);
            this.ImageFileslabel2.Name = "ImageFileslabel2";
            this.ImageFileslabel2.Size = new System.Drawing.Size(300, 13);
            this.ImageFileslabel2.Text = "Image files described:";
            // 
            // ImageFileslistBox
            // 
            this.ImageFileslistBox.Enabled = false;
            this.ImageFileslistBox.FormattingEnabled = true;
            this.ImageFileslistBox.Location = new System.Drawing.Point(12, 122);
            this.ImageFileslistBox.Name = "ImageFileslistBox";
            this.ImageFileslistBox.Size = new System.Drawing.Size(200, 199);
            // 
            // ImageFilesUpbutton
            // 
            this.ImageFilesUpbutton.Enabled = false;
            this.ImageFilesUpbutton.Location = new System.Drawing.Point(220, 122);
            this.ImageFilesUpbutton.Name = "ImageFilesUpbutton";
            this.ImageFilesUpbutton.Size = new System.Drawing.Size(75, 23);
            this.ImageFilesUpbutton.Text = "Move Up";
            this.ImageFilesUpbutton.Click += new System.EventHandler(this.ImageFilesAddbutton_Click);
            // 
            // ImageFilesDownbutton
            // 
            this.ImageFilesDownbutton.Enabled = false;
            this.ImageFilesDownbutton.Location = new System.Drawing.Point(220, 152);
            this.ImageFilesDownbutton.Name = "ImageFilesDownbutton";
            this.ImageFilesDownbutton.Size = new System.Drawing.Size(75, 23);
            this.ImageFilesDownbutton.Text = "Move Down";
            this.ImageFilesDownbutton.Click += new System.EventHandler(this.ImageFilesAddbutton_Click);
            // 
            // ImageFilesEditbutton
            // 
            this.ImageFilesEditbutton.Enabled = false;
            this.ImageFilesEditbutton.Location = new System.Drawing.Point(220, 182);
            this.ImageFilesEditbutton.Name = "ImageFilesEditbutton";
            this.ImageFilesEditbutton.Size = new System.Drawing.Size(75, 23);
            this.ImageFilesEditbutton.Text = "Edit";
            this.ImageFilesEditbutton.Click += new System.EventHandler(this.ImageFilesAddbutton_Click);
            // 
            // ImageFilesDeletebutton
            // 
            this.ImageFilesDeletebutton.Enabled = false;
            this.ImageFilesDeletebutton.Location = new System.Drawing.Point(220, 212);
            this.ImageFilesDeletebutton.Name = "ImageFilesDeletebutton";
            this.ImageFilesDeletebutton.Size = new System.Drawing.Size(75, 23);
            this.ImageFilesDeletebutton.Text = "Delete";
            this.ImageFilesDeletebutton.Click += new System.EventHandler(this.ImageFilesAddbutton_Click);
            // 
            // ImageFilesOKbutton
            // 
            this.ImageFilesOKbutton.Location = new System.Drawing.Point(210, 366);
            this.ImageFilesOKbutton.Name = "ImageFilesOKbutton";
            this.ImageFilesOKbutton.Size = new System.Drawing.Size(75, 23);
            this.ImageFilesOKbutton.Text = "O K";
            this.ImageFilesOKbutton.Click += new System.EventHandler(this.ImageFilesOKbutton_Click);
            // 
            // ImageFilesCancelbutton
            // 
            this.ImageFilesCancelbutton.Location = new System.Drawing.Point(291, 366);
            this.ImageFilesCancelbutton.Name = "ImageFilesCancelbutton";
            this.ImageFilesCancelbutton.Size = new System.Drawing.Size(75, 23);
            this.ImageFilesCancelbutton.Text = "Cancel";
            this.ImageFilesCancelbutton.Click += new System.EventHandler(this.ImageFilesOKbutton_Click);
            // 
            // ImageFilesApplybutton
            // 
            this.ImageFilesApplybutton.Location = new System.Drawing.Point(372, 366);
            this.ImageFilesApplybutton.Name = "ImageFilesApplybutton";
            this.ImageFilesApplybutton.Size = new System.Drawing.Size(75, 23);
            this.ImageFilesApplybutton.Text = "Apply";
            this.ImageFilesApplybutton.Click += new System.EventHandler(this.ImageFilesOKbutton_Click);
            // 
            // UserRegistrationGroupBox
            // 
            this.UserRegistrationGroupBox.Controls.Add(this.UserRegistrationIDlabel);
            this.UserRegistrationGroupBox.Controls.Add(this.UserRegistrationIDtextBox);
            this.UserRegistrationGroupBox.Controls.Add(this.UserRegistrationNamelabel);
            this.UserRegistrationGroupBox.Controls.Add(this.UserRegistrationNametextBox);
            this.UserRegistrationGroupBox.Controls.Add(this.UserRegistrationSeriallabel);
            this.UserRegistrationGroupBox.Controls.Add(this.UserRegistrationSerialtextBox);
            this.UserRegistrationGroupBox.Controls.Add(this.UserRegistrationFlaglabel);
            this.UserRegistrationGroupBox.Controls.Add(this.UserRegistrationRegisterbutton);
            this.UserRegistrationGroupBox.Controls.Add(this.UserRegistrationMaillabel);
            this.UserRegistrationGroupBox.Controls.Add(this.UserRegistrationMaillinkLabel);
            this.UserRegistrationGroupBox.Controls.Add(this.button1);
            this.UserRegistrationGroupBox.Location = new System.Drawing.Point(162, 8);
            this.UserRegistrationGroupBox.Name = "UserRegistrationGroupBox";
            this.UserRegistrationGroupBox.Size = new System.Drawing.Size(462, 400);
            this.UserRegistrationGroupBox.Text = "User Registration";
            this.UserRegistrationGroupBox.Visible = false;
            // 
            // UserRegistrationIDlabel
            // 
            this.UserRegistrationIDlabel.AutoSize = true;
            this.UserRegistrationIDlabel.Location = new System.Drawing.Point(12, 30);
            this.UserRegistrationIDlabel.Name = "UserRegistrationIDlabel";
            this.UserRegistrationIDlabel.Size = new System.Drawing.Size(90, 13);
            this.UserRegistrationIDlabel.Text = "User ID:";
            // 
            // UserRegistrationIDtextBox
            // 
            this.UserRegistrationIDtextBox.Location = new System.Drawing.Point(110, 27);
            this.UserRegistrationIDtextBox.Name = "UserRegistrationIDtextBox";
            this.UserRegistrationIDtextBox.ReadOnly = true;
            this.UserRegistrationIDtextBox.Size = new System.Drawing.Size(240, 20);
            // 
            // UserRegistrationNamelabel
            // 
            this.UserRegistrationNamelabel.AutoSize = true;
            this.UserRegistrationNamelabel.Location = new System.Drawing.Point(12, 60);
            this.UserRegistrationNamelabel.Name = "UserRegistrationNamelabel";
            this.UserRegistrationNamelabel.Size = new System.Drawing.Size(90, 13);
            this.UserRegistrationNamelabel.Text = "Name:";
            // 
            // UserRegistrationNametextBox
            // 
            this.UserRegistrationNametextBox.Location = new System.Drawing.Point(110, 57);
            this.UserRegistrationNametextBox.Name = "UserRegistrationNametextBox";
            this.UserRegistrationNametextBox.Size = new System.Drawing.Size(240, 20);
            // 
            // UserRegistrationSeriallabel
            // 
            this.UserRegistrationSeriallabel.AutoSize = true;
            this.UserRegistrationSeriallabel.Location = new System.Drawing.Point(12, 90);
            this.UserRegistrationSeriallabel.Name = "UserRegistrationSeriallabel";
            this.UserRegistrationSeriallabel.Size = new System.Drawing.Size(90, 13);
            this.UserRegistrationSeriallabel.Text = "Serial:";
            // 
            // UserRegistrationSerialtextBox
            // 
            this.UserRegistrationSerialtextBox.Location = new System.Drawing.Point(110, 87);
            this.UserRegistrationSerialtextBox.Name = "UserRegistrationSerialtextBox";
            this.UserRegistrationSerialtextBox.Size = new System.Drawing.Size(240, 20);
            // 
            // UserRegistrationFlaglabel
            // 
            this.UserRegistrationFlaglabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.UserRegistrationFlaglabel.ForeColor = System.Drawing.Color.DarkRed;
            this.UserRegistrationFlaglabel.Location = new System.Drawing.Point(362, 27);
            this.UserRegistrationFlaglabel.Name = "UserRegistrationFlaglabel";
            this.UserRegistrationFlaglabel.Size = new System.Drawing.Size(90, 40);
            this.UserRegistrationFlaglabel.Text = "Unregistered\nVersion";
            // 
            // UserRegistrationRegisterbutton
            // 
            this.UserRegistrationRegisterbutton.Location = new System.Drawing.Point(110, 120);
            this.UserRegistrationRegisterbutton.Name = "UserRegistrationRegisterbutton";
            this.UserRegistrationRegisterbutton.Size = new System.Drawing.Size(75, 23);
            this.UserRegistrationRegisterbutton.Text = "Register";
            this.UserRegistrationRegisterbutton.Click += new System.EventHandler(this.UserRegistrationRegisterbutton_Click);
            // 
            // UserRegistrationMaillabel
            // 
            this.UserRegistrationMaillabel.AutoSize = true;
            this.UserRegistrationMaillabel.Location = new System.Drawing.Point(12, 170);
            this.UserRegistrationMaillabel.Name = "UserRegistrationMaillabel";
            this.UserRegistrationMaillabel.Size = new System.Drawing.Size(430, 13);
            this.UserRegistrationMaillabel.Text = "To get your serial, send your User ID to:";
            // 
            // UserRegistrationMaillinkLabel
            // 
            this.UserRegistrationMaillinkLabel.Location = new System.Drawing.Point(12, 190);
            this.UserRegistrationMaillinkLabel.Name = "UserRegistrationMaillinkLabel";
            this.UserRegistrationMaillinkLabel.Size = new System.Drawing.Size(250, 13);
            this.UserRegistrationMaillinkLabel.TabStop = true;
            this.UserRegistrationMaillinkLabel.Text = "support@xcp-author.example";
            this.UserRegistrationMaillinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UserRegistrationMaillinkLabel_LinkClicked);
            // 
            // button1
            // 
            this.button1.BackgroundImage = ExtremeCatalog.Properties.Resources.PayPalBuyNow_Icon_Horiz;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.Location = new System.Drawing.Point(12, 220);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(150, 40);
            this.button1.Text = "Buy Now";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // UpdatesGroupBox
            // 
            this.UpdatesGroupBox.Controls.Add(this.Updateslabel);
            this.UpdatesGroupBox.Controls.Add(this.linkLabel1);
            this.UpdatesGroupBox.Controls.Add(this.UpdateslinkLabel);
            this.UpdatesGroupBox.Location = new System.Drawing.Point(162, 8);
            this.UpdatesGroupBox.Name = "UpdatesGroupBox";
            this.UpdatesGroupBox.Size = new System.Drawing.Size(462, 400);
            this.UpdatesGroupBox.Text = "Updates";
            this.UpdatesGroupBox.Visible = false;
            // 
            // Updateslabel
            // 
            this.Updateslabel.AutoSize = true;
            this.Updateslabel.Location = new System.Drawing.Point(12, 30);
            this.Updateslabel.Name = "Updateslabel";
            this.Updateslabel.Size = new System.Drawing.Size(430, 13);
            this.Updateslabel.Text = "Newer versions are on our web site; write to us with any question.";
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(12, 60);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(380, 13);
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "http://www.xcp-author.example/extreme-catalog-pro/";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // UpdateslinkLabel
            // 
            this.UpdateslinkLabel.Location = new System.Drawing.Point(12, 90);
            this.UpdateslinkLabel.Name = "UpdateslinkLabel";
            this.UpdateslinkLabel.Size = new System.Drawing.Size(250, 13);
            this.UpdateslinkLabel.TabStop = true;
            this.UpdateslinkLabel.Text = "support@xcp-author.example";
            this.UpdateslinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UpdateslinkLabel_LinkClicked);
            // 
            // AboutUsGroupBox
            // 
            this.AboutUsGroupBox.Controls.Add(this.AboutUspictureBox);
            this.AboutUsGroupBox.Controls.Add(this.AboutUslabel);
            this.AboutUsGroupBox.Controls.Add(this.linkLabel2);
            this.AboutUsGroupBox.Controls.Add(this.linkLabel3);
            this.AboutUsGroupBox.Location = new System.Drawing.Point(162, 8);
            this.AboutUsGroupBox.Name = "AboutUsGroupBox";
            this.AboutUsGroupBox.Size = new System.Drawing.Size(462, 400);
            this.AboutUsGroupBox.Text = "About";
            this.AboutUsGroupBox.Visible = false;
            // 
            // AboutUspictureBox
            // 
            this.AboutUspictureBox.Image = ExtremeCatalog.Properties.Resources.aboutTitle;
            this.AboutUspictureBox.Location = new System.Drawing.Point(12, 20);
            this.AboutUspictureBox.Name = "AboutUspictureBox";
            this.AboutUspictureBox.Size = new System.Drawing.Size(436, 120);
            this.AboutUspictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.AboutUspictureBox.TabStop = false;
            // 
            // AboutUslabel
            // 
            this.AboutUslabel.AutoSize = true;
            this.AboutUslabel.Location = new System.Drawing.Point(12, 150);
            this.AboutUslabel.Name = "AboutUslabel";
            this.AboutUslabel.Size = new System.Drawing.Size(430, 13);
            this.AboutUslabel.Text = "Product page and home page:";
            // 
            // linkLabel2
            // 
            this.linkLabel2.Location = new System.Drawing.Point(12, 172);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(380, 13);
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "http://www.xcp-author.example/extreme-catalog-pro/";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // linkLabel3
            // 
            this.linkLabel3.Location = new System.Drawing.Point(12, 194);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(250, 13);
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "http://www.xcp-author.example";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // Preferences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 416);
            this.Controls.Add(this.AboutUsGroupBox);
            this.Controls.Add(this.UpdatesGroupBox);
            this.Controls.Add(this.UserRegistrationGroupBox);
            this.Controls.Add(this.ImageFilesGroupBox);
            this.Controls.Add(this.TextFilesroupBox);
            this.Controls.Add(this.ExcludeListGroupBox);
            this.Controls.Add(this.IncludeListGroupBox);
            this.Controls.Add(this.SecurityGroupBox);
            this.Controls.Add(this.AppearanceGroupBox);
            this.Controls.Add(this.SideBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ExtremeCatalog.Properties.Resources.logoSmallGreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Preferences";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Preferences";
            ((System.ComponentModel.ISupportInitialize)(this.IncludeListpictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AboutUspictureBox)).EndInit();
            this.AboutUsGroupBox.ResumeLayout(false);
            this.AboutUsGroupBox.PerformLayout();
            this.UpdatesGroupBox.ResumeLayout(false);
            this.UpdatesGroupBox.PerformLayout();
            this.UserRegistrationGroupBox.ResumeLayout(false);
            this.UserRegistrationGroupBox.PerformLayout();
            this.ImageFilesGroupBox.ResumeLayout(false);
            this.ImageFilesGroupBox.PerformLayout();
            this.TextFilesroupBox.ResumeLayout(false);
            this.TextFilesroupBox.PerformLayout();
            this.ExcludeListGroupBox.ResumeLayout(false);
            this.ExcludeListGroupBox.PerformLayout();
            this.IncludeListGroupBox.ResumeLayout(false);
            this.IncludeListGroupBox.PerformLayout();
            this.SecurityPasswordgroupBox.ResumeLayout(false);
            this.SecurityPasswordgroupBox.PerformLayout();
            this.SecurityGroupBox.ResumeLayout(false);
            this.SecurityGroupBox.PerformLayout();
            this.AppearanceBallonTipsgroupBox.ResumeLayout(false);
            this.AppearanceBallonTipsgroupBox.PerformLayout();
            this.AppearanceGroupBox.ResumeLayout(false);
            this.AppearanceGroupBox.PerformLayout();
            this.RegistrationSideBarGroupBox.ResumeLayout(false);
            this.DescriptionSideBarGroupBox.ResumeLayout(false);
            this.FileTypesSideBarGroupBox.ResumeLayout(false);
            this.generalSideBarGroupBox.ResumeLayout(false);
            this.SideBar.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel SideBar;
        private System.Windows.Forms.Button GeneralButtonSideBar;
        private System.Windows.Forms.GroupBox generalSideBarGroupBox;
        private System.Windows.Forms.Button AppearanceGeneralSideBarButton;
        private System.Windows.Forms.Button SecurityGeneralSideBarButton;
        private System.Windows.Forms.Button FileTypesButtonSidebar;
        private System.Windows.Forms.GroupBox FileTypesSideBarGroupBox;
        private System.Windows.Forms.Button IncludeListListFileTypesSideBarButton;
        private System.Windows.Forms.Button ExcludeListFileTypesSideBarButton;
        private System.Windows.Forms.Button DescriptionButtonSideBar;
        private System.Windows.Forms.GroupBox DescriptionSideBarGroupBox;
        private System.Windows.Forms.Button TextFilesDescriptionSideBarButton;
        private System.Windows.Forms.Button ImageFilesDescriptionSideBarButton;
        private System.Windows.Forms.Button RegistrationButtonSideBar;
        private System.Windows.Forms.GroupBox RegistrationSideBarGroupBox;
        private System.Windows.Forms.Button UserRegRegistrationSideBarbutton;
        private System.Windows.Forms.Button UpdatesRegistrationSideBarbutton;
        private System.Windows.Forms.Button AboutUsRegistrationSideBarbutton;
        private System.Windows.Forms.GroupBox AppearanceGroupBox;
        private System.Windows.Forms.Label AppearanceViewlistlabel;
        private System.Windows.Forms.CheckedListBox AppearanceViewlistcheckedListBox;
        private System.Windows.Forms.Button AppearanceViewlistUpbutton;
        private System.Windows.Forms.Button AppearanceViewlistDownbutton;
        private System.Windows.Forms.Button AppearanceViewlistShowbutton;
        private System.Windows.Forms.Button AppearanceViewlistHidebutton;
        private System.Windows.Forms.CheckBox AppearanceBallonTipsDisplaycheckBox;
        private System.Windows.Forms.CheckBox AppearanceBallonTipsKeyboardcheckBox;
        private System.Windows.Forms.GroupBox AppearanceBallonTipsgroupBox;
        private System.Windows.Forms.Label AppearanceBallonTipslabel1;
        private System.Windows.Forms.DomainUpDown AppearanceBallonTipsBeforedomainUpDown;
        private System.Windows.Forms.Button AppearanceBallonTipsbutton1;
        private System.Windows.Forms.Label AppearanceBallonTipslabel2;
        private System.Windows.Forms.DomainUpDown AppearanceBallonTipsAfterdomainUpDown;
        private System.Windows.Forms.Button AppearanceBallonTipsbutton2;
        private System.Windows.Forms.CheckBox AppearanceStatusBarcheckBox;
        private System.Windows.Forms.CheckBox AppearanceSmoothnesscheckBox;
        private System.Windows.Forms.CheckBox tipOfDaycheckBox;
        private System.Windows.Forms.CheckBox DeepScancheckBox;
        private System.Windows.Forms.Button AppearanceOKbutton;
        private System.Windows.Forms.Button AppearanceCancelbutton;
        private System.Windows.Forms.Button AppearanceApplybutton;
        private System.Windows.Forms.GroupBox SecurityGroupBox;
        private System.Windows.Forms.CheckBox SecurityEnableDisablecheckBox;
        private System.Windows.Forms.GroupBox SecurityPasswordgroupBox;
        private System.Windows.Forms.Label SecurityOldlabel;
        private System.Windows.Forms.MaskedTextBox SecurityOldmaskedTextBox;
        private System.Windows.Forms.Label SecurityNewlabel;
        private System.Windows.Forms.MaskedTextBox SecurityNewmaskedTextBox;
        private System.Windows.Forms.Label SecurityConfirmlabel;
        private System.Windows.Forms.MaskedTextBox SecurityConfirmmaskedTextBox;
        private System.Windows.Forms.Label SecurityMasterlabel;
        private System.Windows.Forms.Button SecurityMasterbutton;
        private System.Windows.Forms.Button SecurityOKbutton;
        private System.Windows.Forms.Button SecurityCancelbutton;
        private System.Windows.Forms.Button SecurityApplybutton;
        private System.Windows.Forms.GroupBox IncludeListGroupBox;
        private System.Windows.Forms.CheckBox IncludeListcheckBox;
        private System.Windows.Forms.PictureBox IncludeListpictureBox;
        private System.Windows.Forms.Label IncludeListlabel;
        private System.Windows.Forms.ListBox IncludeListlistBox;
        private System.Windows.Forms.Button IncludeListAddNewbutton;
        private System.Windows.Forms.Button IncludeListEditbutton;
        private System.Windows.Forms.Button IncludeListRemovebutton;
        private System.Windows.Forms.Button IncludeListOKbutton;
        private System.Windows.Forms.Button IncludeListCancelbutton;
        private System.Windows.Forms.Button IncludeListApplybutton;
        private System.Windows.Forms.GroupBox ExcludeListGroupBox;
        private System.Windows.Forms.CheckBox ExcludeListcheckBox;
        private System.Windows.Forms.Label ExcludeListlabel;
        private System.Windows.Forms.ListBox ExcludeListlistBox;
        private System.Windows.Forms.Button ExcludeListAddNewbutton;
        private System.Windows.Forms.Button ExcludeListEditbutton;
        private System.Windows.Forms.Button ExcludeListRemovebutton;
        private System.Windows.Forms.CheckBox ExcludelistZerofilescheckBox;
        private System.Windows.Forms.CheckBox ExcludeListEmptyFoldercheckBox;
        private System.Windows.Forms.CheckBox ExcludeListHiddenFileFoldercheckBox;
        private System.Windows.Forms.CheckBox ExcludeListRecyclecheckBox;
        private System.Windows.Forms.Button ExcludeListOKbutton;
        private System.Windows.Forms.Button ExcludeListCancelbutton;
        private System.Windows.Forms.Button ExcludeListApplybutton;
        private System.Windows.Forms.GroupBox TextFilesroupBox;
        private System.Windows.Forms.CheckBox TextFilesCheckBox;
        private System.Windows.Forms.Label TextFileslabel1;
        private System.Windows.Forms.TextBox TextFilesTextBox;
        private System.Windows.Forms.Button TextFilesAddbutton;
        private System.Windows.Forms.Label TextFileslabel2;
        private System.Windows.Forms.ListBox TextFileslistBox;
        private System.Windows.Forms.Button TextFilesUpbutton;
        private System.Windows.Forms.Button TextFilesDownbutton;
        private System.Windows.Forms.Button TextFilesEditbutton;
        private System.Windows.Forms.Button TextFilesDeletebutton;
        private System.Windows.Forms.Button TextFilesOKbutton;
        private System.Windows.Forms.Button TextFilesCancelbutton;
        private System.Windows.Forms.Button TextFilesApplybutton;
        private System.Windows.Forms.GroupBox ImageFilesGroupBox;
        private System.Windows.Forms.CheckBox ImageFilescheckBox;
        private System.Windows.Forms.Label ImageFileslabel1;
        private System.Windows.Forms.TextBox ImageFilestextBox;
        private System.Windows.Forms.Button ImageFilesAddbutton;
        private System.Windows.Forms.Label ImageFileslabel2;
        private System.Windows.Forms.ListBox ImageFileslistBox;
        private System.Windows.Forms.Button ImageFilesUpbutton;
        private System.Windows.Forms.Button ImageFilesDownbutton;
        private System.Windows.Forms.Button ImageFilesEditbutton;
        private System.Windows.Forms.Button ImageFilesDeletebutton;
        private System.Windows.Forms.Button ImageFilesOKbutton;
        private System.Windows.Forms.Button ImageFilesCancelbutton;
        private System.Windows.Forms.Button ImageFilesApplybutton;
        private System.Windows.Forms.GroupBox UserRegistrationGroupBox;
        private System.Windows.Forms.Label UserRegistrationIDlabel;
        private System.Windows.Forms.TextBox UserRegistrationIDtextBox;
        private System.Windows.Forms.Label UserRegistrationNamelabel;
        private System.Windows.Forms.TextBox UserRegistrationNametextBox;
        private System.Windows.Forms.Label UserRegistrationSeriallabel;
        private System.Windows.Forms.TextBox UserRegistrationSerialtextBox;
        private System.Windows.Forms.Label UserRegistrationFlaglabel;
        private System.Windows.Forms.Button UserRegistrationRegisterbutton;
        private System.Windows.Forms.Label UserRegistrationMaillabel;
        private System.Windows.Forms.LinkLabel UserRegistrationMaillinkLabel;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox UpdatesGroupBox;
        private System.Windows.Forms.Label Updateslabel;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel UpdateslinkLabel;
        private System.Windows.Forms.GroupBox AboutUsGroupBox;
        private System.Windows.Forms.PictureBox AboutUspictureBox;
        private System.Windows.Forms.Label AboutUslabel;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.LinkLabel linkLabel3;
    }
}
