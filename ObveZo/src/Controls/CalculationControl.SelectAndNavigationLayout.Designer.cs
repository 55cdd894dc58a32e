namespace ObveZo.Controls {
    public partial class CalculationControl : System.Windows.Forms.UserControl
    {

        private void InitializeComponentPart9()
        {
            lblInputAltitude.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel5
            // 
            panel5.Controls.Add(rbInputTableSelect);
            panel5.Controls.Add(lblInputSelectType);
            panel5.Controls.Add(rbInputDirectSelect);
            panel5.Location = new System.Drawing.Point(280, 148);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(159, 75);
            panel5.TabIndex = 414;
            // 
            // rbInputTableSelect
            // 
            rbInputTableSelect.AutoSize = true;
            rbInputTableSelect.Checked = true;
            rbInputTableSelect.Location = new System.Drawing.Point(70, 20);
            rbInputTableSelect.Name = "rbInputTableSelect";
            rbInputTableSelect.Size = new System.Drawing.Size(83, 17);
            rbInputTableSelect.TabIndex = 298;
            rbInputTableSelect.TabStop = true;
            rbInputTableSelect.Text = "Table Select";
            rbInputTableSelect.UseVisualStyleBackColor = true;
            // 
            // lblInputSelectType
            // 
            lblInputSelectType.Font = new System.Drawing.Font("Tahoma", 7.8f);
            lblInputSelectType.Location = new System.Drawing.Point(0, 4);
            lblInputSelectType.Margin = new System.Windows.Forms.Padding(0);
            lblInputSelectType.Name = "lblInputSelectType";
            lblInputSelectType.Size = new System.Drawing.Size(67, 13);
            lblInputSelectType.TabIndex = 318;
            lblInputSelectType.Text = "Select type";
            lblInputSelectType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbInputDirectSelect
            // 
            rbInputDirectSelect.AutoSize = true;
            rbInputDirectSelect.Location = new System.Drawing.Point(70, 2);
            rbInputDirectSelect.Name = "rbInputDirectSelect";
            rbInputDirectSelect.Size = new System.Drawing.Size(84, 17);
            rbInputDirectSelect.TabIndex = 297;
            rbInputDirectSelect.TabStop = true;
            rbInputDirectSelect.Text = "Direct select";
            rbInputDirectSelect.UseVisualStyleBackColor = true;
            // 
            // gridControl
            // 
            gridControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            gridControl.Location = new System.Drawing.Point(16, 223);
            gridControl.MainView = gridView;
            gridControl.Margin = new System.Windows.Forms.Padding(10);
            gridControl.Name = "gridControl";
            gridControl.Size = new System.Drawing.Size(1085, 498);
            gridControl.TabIndex = 320;
            gridControl.TabStop = false;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView, gridView1 });
            // 
            // gridView
            // 
            gridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            gridView.ColumnPanelRowHeight = 35;
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsBehavior.ReadOnly = true;
            // 
            // gridView1
            // 
            gridView1.GridControl = gridControl;
            gridView1.Name = "gridView1";
            // 
            // separatorControl2
            // 
            separatorControl2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            separatorControl2.Location = new System.Drawing.Point(0, 691);
            separatorControl2.Name = "separatorControl2";
            separatorControl2.Size = new System.Drawing.Size(337, 30);
            separatorControl2.TabIndex = 315;
            // 
            // separatorControl1
            // 
            separatorControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            separatorControl1.Location = new System.Drawing.Point(0, 119);
            separatorControl1.Name = "separatorControl1";
            separatorControl1.Size = new System.Drawing.Size(957, 30);
            separatorControl1.TabIndex = 322;
            // 
            // navigationPane
            // 
            navigationPane.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            navigationPane.Controls.Add(calculationInput);
            navigationPane.Controls.Add(calculationCalculation);
            navigationPane.Controls.Add(calculationOrderingKeys);
            navigationPane.Dock = System.Windows.Forms.DockStyle.Fill;
            navigationPane.Font = new System.Drawing.Font("Tahoma", 7.8f);
            navigationPane.Location = new System.Drawing.Point(0, 0);
            navigationPane.Margin = new System.Windows.Forms.Padding(0);
            navigationPane.MinimumSize = new System.Drawing.Size(1014, 500);
            navigationPane.Name = "navigationPane";
            navigationPane.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { calculationInput, calculationCalculation, calculationOrderingKeys });
            navigationPane.RegularSize = new System.Drawing.Size(1588, 892);
            navigationPane.SelectedPage = calculationCalculation;
            navigationPane.Size = new System.Drawing.Size(1588, 892);
            navigationPane.TabIndex = 0;
            navigationPane.Tag = "";
            // 
            // CalculationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(navigationPane);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "CalculationControl";
            this.Size = new System.Drawing.Size(1588, 892);
            calculationOrderingKeys.ResumeLayout(false);
            scrollableControlOrderingKeys.ResumeLayout(false);
            scrollableControlOrderingKeys.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxAHRILogo).EndInit();
            panelOrderingKeysDelivery.ResumeLayout(false);
            panelOrderingKeysDelivery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
            panelOrderingKeysSummary.ResumeLayout(false);
            panelOrderingKeysSummary.PerformLayout();
            pnlPriceInformation.ResumeLayout(false);
            pnlPriceInformation.PerformLayout();
            panelOrderingKeysDrive.ResumeLayout(false);
            panelOrderingKeysDrive.PerformLayout();
            panelOrderingKeysPurr.ResumeLayout(false);
            panelOrderingKeysPurr.PerformLayout();
            panelOrderingKeysRotor.ResumeLayout(false);
            panelOrderingKeysRotor.PerformLayout();
            panelOrderingKeysCasing.ResumeLayout(false);
            panelOrderingKeysCasing.PerformLayout();
            panelOrderingKeysPumo.ResumeLayout(false);
            panelOrderingKeysPumo.PerformLayout();
            panelOrderingKeysPuml.ResumeLayout(false);
            panelOrderingKeysPuml.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)separatorControl7).EndInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl6).EndInit();
            calculationCalculation.ResumeLayout(false);
            scrollableControlCalc.ResumeLayout(false);
            scrollableControlCalc.PerformLayout();
            gbOACFEATRrotor.ResumeLayout(false);
            gbOACFEATRrotor.PerformLayout();
            panelCalcSupplyAirOutAHRI.ResumeLayout(false);
            panelCalcSupplyAirOutAHRI.PerformLayout();
            splitContainerSupplyAirOutAHRI.Panel1.ResumeLayout(false);
            splitContainerSupplyAirOutAHRI.Panel1.PerformLayout();
            splitContainerSupplyAirOutAHRI.Panel2.ResumeLayout(false);
            splitContainerSupplyAirOutAHRI.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerSupplyAirOutAHRI).EndInit();
            splitContainerSupplyAirOutAHRI.ResumeLayout(false);
            panelCalcSupplyAirOutEV.ResumeLayout(false);
            panelCalcSupplyAirOutEV.PerformLayout();
            splitContainerSupplyAirOutEV.Panel1.ResumeLayout(false);
            splitContainerSupplyAirOutEV.Panel1.PerformLayout();
            splitContainerSupplyAirOutEV.Panel2.ResumeLayout(false);
            splitContainerSupplyAirOutEV.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerSupplyAirOutEV).EndInit();
            splitContainerSupplyAirOutEV.ResumeLayout(false);
            panelAdditional1Eurovent.ResumeLayout(false);
            panelAdditional1Eurovent.PerformLayout();
            splitContainerAdditionalEurovent.Panel1.ResumeLayout(false);
            splitContainerAdditionalEurovent.Panel1.PerformLayout();
            splitContainerAdditionalEurovent.Panel2.ResumeLayout(false);
            splitContainerAdditionalEurovent.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerAdditionalEurovent).EndInit();
            splitContainerAdditionalEurovent.ResumeLayout(false);
            panelAdditional1AHRI.ResumeLayout(false);
            panelAdditional1AHRI.PerformLayout();
            splitContainerAdditionalAHRI.Panel1.ResumeLayout(false);
            splitContainerAdditionalAHRI.Panel1.PerformLayout();
            splitContainerAdditionalAHRI.Panel2.ResumeLayout(false);
            splitContainerAdditionalAHRI.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerAdditionalAHRI).EndInit();
            splitContainerAdditionalAHRI.ResumeLayout(false);
            gbOacfEatr.ResumeLayout(false);
            gbOacfEatr.PerformLayout();
            gbOacfEatrOpt.ResumeLayout(false);
            gbOacfEatrOpt.PerformLayout();
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            splitContainerAdditional2.Panel1.ResumeLayout(false);
            splitContainerAdditional2.Panel1.PerformLayout();
            splitContainerAdditional2.Panel2.ResumeLayout(false);
            splitContainerAdditional2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerAdditional2).EndInit();
            splitContainerAdditional2.ResumeLayout(false);
            splitContainerExhaustAirIn.Panel1.ResumeLayout(false);
            splitContainerExhaustAirIn.Panel1.PerformLayout();
            splitContainerExhaustAirIn.Panel2.ResumeLayout(false);
            splitContainerExhaustAirIn.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerExhaustAirIn).EndInit();
            splitContainerExhaustAirIn.ResumeLayout(false);
            splitContainerAdditional1.Panel1.ResumeLayout(false);
            splitContainerAdditional1.Panel1.PerformLayout();
            splitContainerAdditional1.Panel2.ResumeLayout(false);
            splitContainerAdditional1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerAdditional1).EndInit();
            splitContainerAdditional1.ResumeLayout(false);
            splitContainerExhaustAirOut.Panel1.ResumeLayout(false);
            splitContainerExhaustAirOut.Panel1.PerformLayout();
            splitContainerExhaustAirOut.Panel2.ResumeLayout(false);
            splitContainerExhaustAirOut.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerExhaustAirOut).EndInit();
            splitContainerExhaustAirOut.ResumeLayout(false);
            splitContainerSupplyAirIn.Panel1.ResumeLayout(false);
            splitContainerSupplyAirIn.Panel1.PerformLayout();
            splitContainerSupplyAirIn.Panel2.ResumeLayout(false);
            splitContainerSupplyAirIn.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerSupplyAirIn).EndInit();
            splitContainerSupplyAirIn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)separatorControl3).EndInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl4).EndInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl5).EndInit();
            calculationInput.ResumeLayout(false);
            scrollableControlInput.ResumeLayout(false);
            scrollableControlInput.PerformLayout();
            panelInputDirectSelect.ResumeLayout(false);
            panelInputDirectSelect.PerformLayout();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            splitContainerInput2.Panel1.ResumeLayout(false);
            splitContainerInput2.Panel1.PerformLayout();
            splitContainerInput2.Panel2.ResumeLayout(false);
            splitContainerInput2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerInput2).EndInit();
            splitContainerInput2.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)separatorControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)navigationPane).EndInit();
            navigationPane.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
