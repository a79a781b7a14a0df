/*
 * Lays out the filter panel, grid and error providers, then closes the form's batched
 * initialization and layout.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using System.Drawing;
using System.Collections.Generic;

namespace PSDesigner.FormManage
{
    public partial class GKDLByqForm : BaseForm, IMessage
    {
        /// <summary>
        /// Its EndInit and ResumeLayout calls must follow the matching BeginInit and SuspendLayout
        /// calls.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PSDesigner.FormManage.GKDLByqForm));
            this.panelLUU.Controls.Add(this.cmbCompany);
            this.panelLUU.Controls.Add(this.cmbUse);
            this.panelLUU.Controls.Add(this.label6);
            this.panelLUU.Controls.Add(this.label5);
            this.panelLUU.Controls.Add(this.label4);
            this.panelLUU.Location = new System.Drawing.Point(10, 43);
            this.panelLUU.Name = "panelLUU";
            this.panelLUU.Size = new System.Drawing.Size(1048, 34);
            this.panelLUU.TabIndex = 5;
            // 
            // cmbLocation
            // 
            this.cmbLocation.FormattingEnabled = true;
            this.cmbLocation.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbLocation.Location = new System.Drawing.Point(58, 1);
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.Size = new System.Drawing.Size(268, 25);
            this.cmbLocation.TabIndex = 0;
            // 
            // cmbCompany
            // 
            this.cmbCompany.FormattingEnabled = true;
            this.cmbCompany.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbCompany.Location = new System.Drawing.Point(767, 2);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(259, 25);
            this.cmbCompany.TabIndex = 2;
            // 
            // cmbUse
            // 
            this.cmbUse.FormattingEnabled = true;
            this.cmbUse.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbUse.Location = new System.Drawing.Point(397, 1);
            this.cmbUse.Name = "cmbUse";
            this.cmbUse.Size = new System.Drawing.Size(268, 25);
            this.cmbUse.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(711, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 17);
            this.label6.TabIndex = 4;
            this.label6.Text = "单位:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(340, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 17);
            this.label5.TabIndex = 2;
            this.label5.Text = "用途:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(2, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "位置:";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(350, 10);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(35, 17);
            this.label35.TabIndex = 2;
            this.label35.Text = "系列:";
            // 
            // cmbHVCategory
            // 
            this.cmbHVCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHVCategory.FormattingEnabled = true;
            this.cmbHVCategory.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.cmbHVCategory.Location = new System.Drawing.Point(406, 6);
            this.cmbHVCategory.Name = "cmbHVCategory";
            this.cmbHVCategory.Size = new System.Drawing.Size(269, 25);
            this.cmbHVCategory.TabIndex = 1;
            this.cmbHVCategory.SelectedIndexChanged += new System.EventHandler(this.cmbHVCategory_SelectedIndexChanged);
            this.cmbHVCategory.Leave += new System.EventHandler(this.cmbHVCategory_Leave);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(721, 10);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(35, 17);
            this.label34.TabIndex = 4;
            this.label34.Text = "型号:";
            // 
            // txtNo
            // 
            this.txtNo.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtNo.Location = new System.Drawing.Point(68, 7);
            this.txtNo.MaxLength = 64;
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(268, 23);
            this.txtNo.TabIndex = 0;
            this.txtNo.TextChanged += new System.EventHandler(this.txtNo_TextChanged);
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dvNo,
            this.dvType});
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridView.Location = new System.Drawing.Point(0, 0);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersWidth = 40;
            this.dataGridView.RowTemplate.Height = 28;
            this.dataGridView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(1849, 116);
            this.dataGridView.TabIndex = 478;
            this.dataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellClick);
            // 
            // dvNo
            // 
            this.dvNo.DataPropertyName = "编号";
            this.dvNo.HeaderText = "编号";
            this.dvNo.MinimumWidth = 50;
            this.dvNo.Name = "dvNo";
            this.dvNo.ReadOnly = true;
            this.dvNo.Width = 57;
            // 
            // dvType
            // 
            this.dvType.DataPropertyName = "型号";
            this.dvType.HeaderText = "型号";
            this.dvType.MinimumWidth = 20;
            this.dvType.Name = "dvType";
            this.dvType.ReadOnly = true;
            this.dvType.Width = 57;
            // 
            // errorProvider4
            // 
            this.errorProvider4.ContainerControl = this;
            // 
            // errorProvider3
            // 
            this.errorProvider3.ContainerControl = this;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // errorProvider2
            // 
            this.errorProvider2.ContainerControl = this;
            // 
            // GKDLByqForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1849, 1050);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.lblSelectCode);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.dataGridView);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GKDLByqForm";
            this.Text = "电力变压器保护";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GKDLByqForm_FormClosing);
            this.Load += new System.EventHandler(this.GKDLByqForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataSetView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.gbxCurrent.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlLVTemplate.ResumeLayout(false);
            this.pnlLVTemplate.PerformLayout();
            this.pnlReactorTemplate.ResumeLayout(false);
            this.pnlReactorTemplate.PerformLayout();
            this.pnlReactorTemplateLV.ResumeLayout(false);
            this.pnlReactorTemplateLV.PerformLayout();
            this.pnlHVTemplate.ResumeLayout(false);
            this.pnlHVTemplate.PerformLayout();
            this.grpTransform.ResumeLayout(false);
            this.grpTransform.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udOLK)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udKg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSKm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSK)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udQBTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udQBKm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udQBK)).EndInit();
            this.tabPage7.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKmS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKmS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuddt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudtd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGL2Kp)).EndInit();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKmS3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGL2Kp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudt2)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDQKfd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDQt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDQKmS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDQKk)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDQKmS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKumin)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCDKmS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCDKk1)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCDKmS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCDKk2)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTAK)).EndInit();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCDt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCDK3)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudK21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKmS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKk)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKlc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKmSLX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDmLX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKfzqLX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKkLX)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKmS1LXGL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTLXGL)).EndInit();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTLXGL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKmS2LXGL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKk0)).EndInit();
            this.tabPage8.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKmSLXGL2)).EndInit();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTi)).EndInit();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudtFL)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udKf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udnq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosfd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udKx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udcosf)).EndInit();
            this.panelLUU.ResumeLayout(false);
            this.panelLUU.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
