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
                        ExcludeListlistBox.Items.Remove(SelectedItem);
                        ExcludeListlistBox.Items.Insert(SelectedIndex, inputBox.returnData.ToUpper());
                    }
                }
            }
            else if (sender.Equals(ExcludeListRemovebutton)) {
                ExcludeListlistBox.Items.Remove(ExcludeListlistBox.SelectedItem);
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
                if (AppearanceViewlistcheckedListBox.SelectedIndex >= 0 & AppearanceViewlistcheckedListBox.GetItemChecked(AppearanceViewlistcheckedListBox.SelectedIndex) == false) {
                    AppearanceViewlistcheckedListBox.SetItemChecked(AppearanceViewlistcheckedListBox.SelectedIndex, true);
                    AppearanceViewlistShowbutton.Enabled = false;
                    AppearanceViewlistHidebutton.Enabled = true;
                }
            }
            if (sender.Equals(AppearanceViewlistHidebutton)) {
                if (AppearanceViewlistcheckedListBox.SelectedIndex >= 0 & AppearanceViewlistcheckedListBox.GetItemChecked(AppearanceViewlistcheckedListBox.SelectedIndex)) {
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
                    if (SecurityOldmaskedTextBox.Text == Password) {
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
                    if (SecurityOldmaskedTextBox.Text == Password) {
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
    }
}
