/*
 * Lays out the molar mass calculator window with a grid, three view buttons, a formula text box
 * and a mass label. Button clicks, text changes and form load are routed to handlers in the other
 * part of the class.
 */
namespace E_MMC
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned here, so this check skips disposal while it stays null.
            // base.Dispose still runs either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.UI_lbl_Approx = new System.Windows.Forms.Label();
            this.UI_txtbx = new System.Windows.Forms.TextBox();
            this.UI_lblMass = new System.Windows.Forms.Label();
            this.UI_lbl_ChemForm = new System.Windows.Forms.Label();
            this.UI_btn_SortByAtomic = new System.Windows.Forms.Button();
            this.UI_btn_SignleChar = new System.Windows.Forms.Button();
            this.UI_btn_SortByName = new System.Windows.Forms.Button();
            this.UI_dvg = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.UI_dvg)).BeginInit();
            this.SuspendLayout();
            // 
            // UI_lbl_Approx
            // 
            this.UI_lbl_Approx.AutoSize = true;
            this.UI_lbl_Approx.Location = new System.Drawing.Point(542, 429);
            this.UI_lbl_Approx.Name = "UI_lbl_Approx";
            this.UI_lbl_Approx.Size = new System.Drawing.Size(106, 13);
            this.UI_lbl_Approx.TabIndex = 15;
            this.UI_lbl_Approx.Text = "Approx, Molar Mass: ";
            // 
            // UI_txtbx
            // 
            this.UI_txtbx.Location = new System.Drawing.Point(112, 426);
            this.UI_txtbx.Name = "UI_txtbx";
            this.UI_txtbx.Size = new System.Drawing.Size(346, 20);
            this.UI_txtbx.TabIndex = 14;
            this.UI_txtbx.TextChanged += new System.EventHandler(this.UI_txtbx_TextChanged);
            // 
            // UI_lblMass
            // 
            this.UI_lblMass.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.UI_lblMass.Location = new System.Drawing.Point(646, 423);
            this.UI_lblMass.Name = "UI_lblMass";
            this.UI_lblMass.Size = new System.Drawing.Size(126, 23);
            this.UI_lblMass.TabIndex = 13;
            this.UI_lblMass.Text = "0 g/mol";
            this.UI_lblMass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UI_lbl_ChemForm
            // 
            this.UI_lbl_ChemForm.AutoSize = true;
            this.UI_lbl_ChemForm.Location = new System.Drawing.Point(10, 429);
            this.UI_lbl_ChemForm.Name = "UI_lbl_ChemForm";
            this.UI_lbl_ChemForm.Size = new System.Drawing.Size(96, 13);
            this.UI_lbl_ChemForm.TabIndex = 12;
            this.UI_lbl_ChemForm.Text = "Chemical Formula: ";
            // 
            // UI_btn_SortByAtomic
            // 
            this.UI_btn_SortByAtomic.Location = new System.Drawing.Point(609, 118);
            this.UI_btn_SortByAtomic.Name = "UI_btn_SortByAtomic";
            this.UI_btn_SortByAtomic.Size = new System.Drawing.Size(177, 23);
            this.UI_btn_SortByAtomic.TabIndex = 11;
            this.UI_btn_SortByAtomic.Text = "Sort By Atomic #";
            this.UI_btn_SortByAtomic.UseVisualStyleBackColor = true;
            this.UI_btn_SortByAtomic.Click += new System.EventHandler(this.UI_btn_SortByAtomic_Click);
            // 
            // UI_btn_SignleChar
            // 
            this.UI_btn_SignleChar.Location = new System.Drawing.Point(609, 77);
            this.UI_btn_SignleChar.Name = "UI_btn_SignleChar";
            this.UI_btn_SignleChar.Size = new System.Drawing.Size(177, 23);
            this.UI_btn_SignleChar.TabIndex = 10;
            this.UI_btn_SignleChar.Text = "Single Character Symbols";
            this.UI_btn_SignleChar.UseVisualStyleBackColor = true;
            this.UI_btn_SignleChar.Click += new System.EventHandler(this.UI_btn_SignleChar_Click);
            // 
            // UI_btn_SortByName
            // 
            this.UI_btn_SortByName.Location = new System.Drawing.Point(609, 32);
            this.UI_btn_SortByName.Name = "UI_btn_SortByName";
            this.UI_btn_SortByName.Size = new System.Drawing.Size(177, 23);
            this.UI_btn_SortByName.TabIndex = 9;
            this.UI_btn_SortByName.Text = "Sort By Name";
            this.UI_btn_SortByName.UseVisualStyleBackColor = true;
            this.UI_btn_SortByName.Click += new System.EventHandler(this.UI_btn_SortByName_Click);
            // 
            // UI_dvg
            // 
            this.UI_dvg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.UI_dvg.Location = new System.Drawing.Point(10, 23);
            this.UI_dvg.Name = "UI_dvg";
            this.UI_dvg.Size = new System.Drawing.Size(593, 392);
            this.UI_dvg.TabIndex = 8;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 469);
            this.Controls.Add(this.UI_lbl_Approx);
            this.Controls.Add(this.UI_txtbx);
            this.Controls.Add(this.UI_lblMass);
            this.Controls.Add(this.UI_lbl_ChemForm);
            this.Controls.Add(this.UI_btn_SortByAtomic);
            this.Controls.Add(this.UI_btn_SignleChar);
            this.Controls.Add(this.UI_btn_SortByName);
            this.Controls.Add(this.UI_dvg);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.UI_dvg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label UI_lbl_Approx;
        private System.Windows.Forms.TextBox UI_txtbx;
        private System.Windows.Forms.Label UI_lblMass;
        private System.Windows.Forms.Label UI_lbl_ChemForm;
        private System.Windows.Forms.Button UI_btn_SortByAtomic;
        private System.Windows.Forms.Button UI_btn_SignleChar;
        private System.Windows.Forms.Button UI_btn_SortByName;
        private System.Windows.Forms.DataGridView UI_dvg;
        #region Binding Source
        /// <summary>
        /// Created with the form. Each view assigns a new list to its DataSource, and the grid
        /// follows through the DataSourceChanged handler.
        /// </summary>
        public System.Windows.Forms.BindingSource _bs = new System.Windows.Forms.BindingSource();
        #endregion
    }
}
