/*
 * Edits SpO2 calibration tables: each row pairs red and infrared AC/DC voltages (plus green when a
 * third PPG channel is supported) with an SpO2 value, and tables are loaded from and saved to CSV
 * files in the SpO2 table folder. Choosing a table in the combo loads the grid. Cell events
 * validate input, round it, and pre-fill suggested values, and each finished edit or selection
 * change plays the current row's waveforms through HRS300. Graph mode plots the ratio R against
 * SpO2, fits a degree 1 or 2 polynomial and can hand its rounded coefficients to
 * SpO2FormulaChanged subscribers. The handlers share TableName, DataChanged, EditCompleted and
 * CurrentRow/CurrentColumn, so the order in which grid events fire matters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

using Newtonsoft.Json;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace BelsaVex
{
    /// <summary>
    /// The column layout is fixed in the constructor: seven columns (R AC/DC, IR AC/DC, G AC/DC,
    /// SpO2) when the third channel is supported, otherwise five with the two G columns removed.
    /// </summary>
    public class SPO2TableGenerationForm : Form
    {
        /// <summary>
        /// Table names from the caller; they are used only to fill the combo box.
        /// </summary>
        string[] tableList;

        /// <summary>
        /// SpO2 is always the last grid column. It is index 6 with seven columns and index 4 once
        /// the constructor removes the G columns, so this value must match that removal.
        /// </summary>
        private int ColumnIndexSPO2 = UtilConfig.PPGChannel3Supported ? 6 : 4; 

        /// <summary>
        /// Fixed grid indices for the channel columns. The channel 3 indices are valid only when
        /// the G columns were kept.
        /// </summary>
        private const int ColumnIndexChannel1AC = 0;
        private const int ColumnIndexChannel1DC = 1;
        private const int ColumnIndexChannel2AC = 2;
        private const int ColumnIndexChannel2DC = 3;
        private const int ColumnIndexChannel3AC = 4;
        private const int ColumnIndexChannel3DC = 5;

        /// <summary>
        /// Regression built by the most recent UpdateGraph. onUploadClick sends its Beta, so an
        /// upload carries whatever the graph last fitted.
        /// </summary>
        private PolynomialRegression reg;

        /// <summary>
        /// When no handler is attached, UpdateGraph hides the graph's upload button.
        /// </summary>
        public EventHandler<SpO2FormulaChangedEvent> SpO2FormulaChanged;

        private IContainer components;
        private Label labelTable;
        private Panel panelControl;
        private ComboBox comboTable;
        private Button btnNewTable;
        private Button btnOutput;
        private Button btnSave;
        private Button btnMode;
        private MyDataGridView dataGridSPO2;
        private SPO2FormulaGraph dataGraph;
        private Label labelDegree;
        private NumericUpDown numDegree;
        private Panel btnOpenFolder;
        private DataGridViewTextBoxColumn ColumnCh1AC;
        private DataGridViewTextBoxColumn ColumnCh1DC;
        private DataGridViewTextBoxColumn ColumnCh2AC;
        private DataGridViewTextBoxColumn ColumnCh2DC;
        private DataGridViewTextBoxColumn ColumnCh3AC;
        private DataGridViewTextBoxColumn ColumnCh3DC;
        private DataGridViewTextBoxColumn ColumnSPO2;
        private Button btnSaveAsAuto;

        private ToolTip dataFolderToolTip = new ToolTip();

        /// <summary>
        /// tableList fills the combo, and setting SelectedIndex raises onTableSelectedIndexChanged,
        /// which loads that table. A negative selected leaves the combo without a selection, and no
        /// table is loaded.
        /// </summary>
        public SPO2TableGenerationForm(string[] tableList, PPG_WAVEFORM waveform, int selected = -1)
        {
            InitializeComponent();
            FormControlEx.ControlEx.UpdateFormIcon(this);

            if (!UtilConfig.PPGChannel3Supported)
            {
                // Removing index 4 twice drops both G columns, because after the first removal G
                // DC shifts into index 4.
                this.dataGridSPO2.Columns.RemoveAt(4);
                this.dataGridSPO2.Columns.RemoveAt(4);
            }


            this.tableList = tableList;

            this.Waveform = waveform;

            foreach (string table in tableList)
            {
                this.comboTable.Items.Add(table);
            }

            if (tableList.Length > 0)
            {
                // Clamped to the last entry: with 3 tables and selected 5, index 2 is chosen.
                // Math.Min keeps -1 as -1, which selects nothing.
                this.comboTable.SelectedIndex = Math.Min(selected, tableList.Length - 1);
            }

            // Any selection handler above has already run; these lines force the table view with
            // grid and graph both docked to fill.
            this.TableMode = true;
            this.dataGridSPO2.Visible = true;
            this.dataGraph.Visible = false;
            this.dataGridSPO2.Dock = DockStyle.Fill;
            this.dataGraph.Dock = DockStyle.Fill;

            // The graph's upload button forwards the fitted coefficients through onUploadClick.
            this.dataGraph.UploadClick += new EventHandler(onUploadClick);
            this.dataFolderToolTip.SetToolTip(this.btnOpenFolder, "Open data folder");
        }

        /// <summary>
        /// Toggles only from table mode, so calling it again while the graph is shown does not
        /// switch back.
        /// </summary>
        public void SwitchToGraphMode()
        {
            if (this.TableMode)
            {
                this.SwitchMode();
            }
        }

        /// <summary>
        /// When set, SuggestedValues reads entries 0, 1 and 2, so the array needs at least three
        /// waveforms.
        /// </summary>
        public PPG_WAVEFORM[] SuggestedWaveform { get; set; }
        /// <summary>
        /// Rows captured by DoCopyRows. Paste is enabled only while this is non-null, and only its
        /// first item is pasted.
        /// </summary>
        public RCurveItem[] CopyRows { get; set; }

        /// <summary>
        /// Backed by numDegree, whose designer range is 1 to 2. A value outside that range is
        /// rejected by NumericUpDown. A change raises onDegreeValueChanged, which refits the graph.
        /// </summary>
        public int Degree
        {
            get
            {
                return (int)this.numDegree.Value;
            }
            set
            {
                this.numDegree.Value = value;
            }
        }

        #region Property
        /// <summary>
        /// The combo text becomes the file name: table "A" maps to SPO2TablePath\A.csv, the same
        /// pattern SaveTable writes to.
        /// </summary>
        private string TableFilePath
        {
            get
            {
                return Utils.SPO2TablePath + @"\" + comboTable.Text + ".csv";
            }
        }

        /// <summary>
        /// Set by onCellEndEdit and cleared by the next onSelectionChanged, which then moves the
        /// current cell forward; while set, onCellEnter does nothing.
        /// </summary>
        private bool EditCompleted { get; set; }

        /// <summary>
        /// Row and column of the last entered or edited cell. They are used to clear suggestions
        /// from a row that was left and to pick the next cell after an edit.
        /// </summary>
        private int CurrentRow { get; set; }
        private int CurrentColumn { get; set; }

        private bool Outputting { get; set; }

        /// <summary>
        /// Cell value captured on entry, compared in onCellEndEdit to decide whether DataChanged is
        /// set.
        /// </summary>
        private object CurrentEditCell { get; set; }

        /// <summary>
        /// determine whether the data is affected
        /// </summary>
        private bool DataChanged { get; set; }

        /// <summary>
        /// Name of the table loaded into the grid. It is updated only after PromptSaveData, so
        /// unsaved rows are saved under the previous name.
        /// </summary>
        private string TableName { get; set; }

        private PPG_WAVEFORM Waveform { get; set; }

        private bool TableMode { get; set; }

        /// <summary>
        /// Six strings in grid column order: AC values with two decimals, DC values as integers.
        /// For example, VolSP 1.234 gives "1.23" and VolDC 1500.6 gives "1501". Callers use only
        /// the first four, the R and IR cells.
        /// </summary>
        private string[] SuggestedValues
        {
            get
            {
                if (this.SuggestedWaveform == null)
                {
                    return null;
                }

                return new string[]
                {
                    this.SuggestedWaveform[0].VolSP.ToString("0.00"),
                    this.SuggestedWaveform[0].VolDC.ToString("0"),
                    this.SuggestedWaveform[1].VolSP.ToString("0.00"),
                    this.SuggestedWaveform[1].VolDC.ToString("0"),
                    this.SuggestedWaveform[2].VolSP.ToString("0.00"),
                    this.SuggestedWaveform[2].VolDC.ToString("0")
                };
            }
        }

        /// <summary>
        /// Rebuilds the grid from the table file and returns the number of loaded rows, or 0 when
        /// LoadSPO2Table returns null.
        /// </summary>
        private int UpdateTableData()
        {
            this.dataGridSPO2.Rows.Clear();

            ArrayList arrs = SPO2FingerPage.LoadSPO2Table(this.TableFilePath, false);
            if (arrs == null)
                return 0;

            foreach (RCurveItem item in arrs)
            {
                int row = this.dataGridSPO2.Rows.Add();
                this.dataGridSPO2.Rows[row].Cells[0].Value = item.Channel1AC;
                this.dataGridSPO2.Rows[row].Cells[1].Value = item.Channel1DC;
                this.dataGridSPO2.Rows[row].Cells[2].Value = item.Channel2AC;
                this.dataGridSPO2.Rows[row].Cells[3].Value = item.Channel2DC;

                // A zero G value falls back to the R value, so a file without G data shows G equal
                // to R and later saves it that way.
                if (UtilConfig.PPGChannel3Supported)
                {
                    if (item.Channel3AC != 0)
                    {
                        this.dataGridSPO2.Rows[row].Cells[4].Value = item.Channel3AC;
                    }
                    else
                    {
                        this.dataGridSPO2.Rows[row].Cells[4].Value = item.Channel1AC;
                    }

                    if (item.Channel3DC != 0)
                    {
                        this.dataGridSPO2.Rows[row].Cells[5].Value = item.Channel3DC;
                    }
                    else
                    {
                        this.dataGridSPO2.Rows[row].Cells[5].Value = item.Channel1DC;
                    }
                }

                // Written through ColumnIndexSPO2, so the SpO2 value lands in the last column in
                // both layouts.
                this.dataGridSPO2.Rows[row].Cells[ColumnIndexSPO2].Value = item.SPO2;
            }

            return arrs.Count;
        }

        /// <summary>
        /// check whether all the columns in a row is entered properly
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private int ValidateRowCellData(int row, bool ignoreSPO2Row = false)
        {
            bool filled = true;

            int columnCount = ignoreSPO2Row ? this.dataGridSPO2.Columns.Count - 1 : this.dataGridSPO2.Columns.Count;

            for (int i = 0; i < columnCount; i++)
            {
                if (this.dataGridSPO2[i, row].Value == null ||
                    string.IsNullOrEmpty(this.dataGridSPO2[i, row].Value.ToString()))
                {
                    filled = false;
                    break;
                }
            }

            if (filled)
            {
                return 1;
            }

            filled = false;

            for (int i = 0; i < columnCount; i++)
            {
                if (this.dataGridSPO2[i, row].Value != null)
                {
                    filled = true;
                    break;
                }
            }

            if (filled)
            {
                return 0;
            }

            return -1;
        }

        /// <summary>
        /// Does nothing in table mode. Otherwise it plots every complete row as a point (curve 0),
        /// fits a polynomial of the chosen degree over the same points, and draws the fitted line
        /// (curve 1).
        /// </summary>
        private void UpdateGraph()
        {
            if (this.TableMode)
                return;

            this.dataGraph.GraphPane.CurveList[0].Clear();
            this.dataGraph.GraphPane.CurveList[1].Clear();

            this.reg = new PolynomialRegression();
            reg.Degree = (int)this.numDegree.Value;

            for (int i = 0; i < this.dataGridSPO2.RowCount; i++)
            {
                // Only complete rows are used, so the double.Parse calls below read cells that are
                // non-empty and were checked by onCellValidating.
                if (ValidateRowCellData(i) == 1)
                {
                    double v1 = double.Parse(this.dataGridSPO2[ColumnIndexChannel1AC, i].Value.ToString());
                    double v2 = double.Parse(this.dataGridSPO2[ColumnIndexChannel2AC, i].Value.ToString());
                    double v3 = double.Parse(this.dataGridSPO2[ColumnIndexChannel1DC, i].Value.ToString());
                    double v4 = double.Parse(this.dataGridSPO2[ColumnIndexChannel2DC, i].Value.ToString());
                    double v5 = double.Parse(this.dataGridSPO2[ColumnIndexSPO2, i].Value.ToString());


                    // R = (R_AC × IR_DC) / (IR_AC × R_DC). For example, R AC 1.0, R DC 1000, IR AC
                    // 2.0 and IR DC 1000 give r = 1000 / 2000 = 0.5.
                    var r = (v1 * v4) / (v2 * v3);

                    this.dataGraph.GraphPane.CurveList[0].AddPoint(r, v5);

                    reg.AddData(r, v5);
                }
            }

            // AxisChange rescales the axes to the new points first, so the scale bounds read below
            // cover the plotted data.
            this.dataGraph.AxisChange();

            this.dataGraph.Refresh();

            // When the fit cannot be calculated, the formula text is cleared and the fitted curve
            // stays empty.
            if (!this.reg.Calculate())
            {
                this.dataGraph.SetFormulaText("");
                return;
            }

            var xMin = this.dataGraph.GraphPane.XAxis.Scale.Min;
            var xMax = this.dataGraph.GraphPane.XAxis.Scale.Max;

            // The fitted line is sampled every 0.0001 along X; an axis from 0.4 to 1.2 gives about
            // 8000 points.
            for (double x = xMin; x < xMax; x += 0.0001)
            {
                this.dataGraph.GraphPane.CurveList[1].AddPoint(x, reg.Estimate(x));
            }
            this.dataGraph.Invalidate();

            // Coefficients are rounded in place to one decimal (104.36 becomes 104.4). The drawn
            // curve used the unrounded values, while the formula text and any upload use the
            // rounded ones.
            for (int i=0;i < reg.Beta.Length;i++)
            {
                reg.Beta[i] = (double)decimal.Round((decimal)reg.Beta[i], 1, MidpointRounding.AwayFromZero);
            }
            
            // For degree 1, upload is offered only when the slope rounds to a non-zero value. For
            // degree 2, it is hidden only when both Beta[1] and Beta[2] round to zero.
            if(this.numDegree.Value == 1)
            {
                if(reg.Beta[1] == 0)
                {
                    this.dataGraph.ShowUpload = false;
                    this.dataGraph.SetFormulaText("");
                }
                else
                {
                    this.dataGraph.ShowUpload = true;
                    this.dataGraph.SetFormulaText(Utils.FormatSpO2FormulaText(reg));
                }
                
            }
            else if(reg.Beta[1] == 0 && reg.Beta[2] == 0 )
            {
                this.dataGraph.ShowUpload = false;
                this.dataGraph.SetFormulaText("");
            }
            else
            {
                this.dataGraph.ShowUpload = true;
                this.dataGraph.SetFormulaText(Utils.FormatSpO2FormulaText(reg));
            }
            
            if (this.SpO2FormulaChanged == null)
            {
                this.dataGraph.ShowUpload = false;
            }
        }

        /// <summary>
        /// Flips between grid and graph; the button text names the mode it will switch to.
        /// UpdateGraph returns at once when the new mode is table, so fitting happens only on
        /// entering graph mode.
        /// </summary>
        private void SwitchMode()
        {
            this.TableMode = !this.TableMode;
            this.dataGridSPO2.Visible = this.TableMode;
            dataGraph.Visible = !this.TableMode;
            this.btnMode.Text = this.TableMode ? "Graph" : "Table";
            this.labelDegree.Visible = !this.TableMode;
            this.numDegree.Visible = !this.TableMode;

            this.UpdateGraph();
        }

        /// <summary>
        /// Each complete row becomes a CSV line with SpO2 first, then R AC, R DC, IR AC, IR DC, and
        /// G AC, G DC with the third channel, for example "97,1.2,1500,2.4,1400". Empty rows are
        /// skipped. Any partial row aborts the whole save with a message, leaving the file and
        /// DataChanged as they were.
        /// </summary>
        private void SaveTable(string table)
        {
            ArrayList arrs = new ArrayList();

            for (int i = 0; i < this.dataGridSPO2.RowCount; i++)
            {
                int rowState = this.ValidateRowCellData(i);
                if (rowState != -1)
                {
                    if (rowState == 0)
                    {
                        MessageBox.Show("Error: incorrect data", "Data");
                        return;
                    }

                    string line = $"{this.dataGridSPO2[4, i].Value},{this.dataGridSPO2[0, i].Value},{this.dataGridSPO2[1, i].Value},{this.dataGridSPO2[2, i].Value},{this.dataGridSPO2[3, i].Value}";

                    if (UtilConfig.PPGChannel3Supported)
                    {
                        line = $"{this.dataGridSPO2[6, i].Value},{this.dataGridSPO2[0, i].Value},{this.dataGridSPO2[1, i].Value},{this.dataGridSPO2[2, i].Value},{this.dataGridSPO2[3, i].Value},{this.dataGridSPO2[4, i].Value},{this.dataGridSPO2[5, i].Value}";
                    }

                    arrs.Add(line);
                }
            }

            // Overwrites the whole file; with no complete rows it writes an empty file.
            File.WriteAllLines(Utils.SPO2TablePath + @"\" + table + ".csv", (string[])arrs.ToArray(typeof(string)));

            this.DataChanged = false;
        }

        /// <summary>
        /// Asks only when a table is loaded and DataChanged is set. DataChanged is cleared whatever
        /// the answer, so declining discards the prompt rather than repeating it.
        /// </summary>
        private void PromptSaveData()
        {
            if (!string.IsNullOrEmpty(this.TableName))
            {
                if (this.DataChanged &&
                    MessageBox.Show("Data is updated. Save?", "Save",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SaveTable(this.TableName);
                }
            }

            this.DataChanged = false;
        }

        /// <summary>
        /// Splits the grid width in units of width/520 × 100. At 806 pixels, mean is 155, the first
        /// four columns get 155 each and column 4 gets 806 − 620 − 4 = 182.
        /// </summary>
        private void AutoSizeDataGridColumnWidth()
        {
            int mean = (int)(this.dataGridSPO2.ClientSize.Width / 520d * 100d);

            for (int i = 0; i < 4; i++)
            {
                this.dataGridSPO2.Columns[i].Width = mean;
            }

            this.dataGridSPO2.Columns[4].Width = this.dataGridSPO2.ClientSize.Width - (mean * 4) - 4;
        }

        /// <summary>
        /// Plays the current row when it is complete apart from SpO2. Otherwise it stops any output
        /// and resets the title. Before playing, it stops every other output through MainForm, then
        /// sends two or three channel waveforms depending on the third-channel setting.
        /// </summary>
        private void OutputCurrentSelectedRow()
        {
            if (this.dataGridSPO2.CurrentCell == null ||
                (this.ValidateRowCellData(this.dataGridSPO2.CurrentCell.RowIndex, true) != 1))
            {
                HRS300.StopOutputWaveform();
                this.Text = "SpO2 Table";
                return;
            }

            MainForm.Instance.StopAllOutputting();

            if (this.ValidateRowCellData(this.dataGridSPO2.CurrentCell.RowIndex, true) != 1)
            {
                return;
            }

            PPG_WAVEFORM waveform1 = GetPPGWaveform(this.dataGridSPO2.CurrentCell.RowIndex, ColumnIndexChannel1AC, ColumnIndexChannel1DC);
            PPG_WAVEFORM waveform2 = GetPPGWaveform(this.dataGridSPO2.CurrentCell.RowIndex, ColumnIndexChannel2AC, ColumnIndexChannel2DC);

            if (UtilConfig.PPGChannel3Supported)
            {
                PPG_WAVEFORM waveform3 = GetPPGWaveform(this.dataGridSPO2.CurrentCell.RowIndex, ColumnIndexChannel3AC, ColumnIndexChannel3DC);
                this.Outputting = HRS300.PlayPPG3(ref waveform1, ref waveform2, ref waveform3);
            }
            else
            {
                this.Outputting = HRS300.PlayPPGEx(ref waveform1, ref waveform2);
            }
            
            // On failure, the title and all outputs are reset before the error is shown, so no
            // partial output stays active.
            if (!this.Outputting)
            {
                this.Text = "SpO2 Table";
                MainForm.Instance.StopAllOutputting();
                Program.ShowMessageBox(this, "Error: output waveform failed", "Output", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.Text = "SpO2 Table (outputting...)";
        }

        /// <summary>
        /// Builds a waveform from the Waveform given to the constructor, replacing DC and AC
        /// (VolSP) with the row's cells. DN and DP are derived from AC as 7/12.5 and 8/12.5 of it,
        /// so AC 2.5 gives DN 1.4 and DP 1.6. Callers must first check that the row is complete.
        /// </summary>
        private PPG_WAVEFORM GetPPGWaveform(int row, int acCol, int dcCol)
        {
            PPG_WAVEFORM waveform = this.Waveform;
            waveform.VolDC = double.Parse(this.dataGridSPO2[dcCol, row].Value.ToString());
            waveform.VolSP = double.Parse(this.dataGridSPO2[acCol, row].Value.ToString());
            waveform.VolDN = waveform.VolSP * 7 / 12.5f;
            waveform.VolDP = waveform.VolSP * 8 / 12.5f;

            return waveform;
        }

        /// <summary>
        /// Parses the displayed text. A null cell or text int.TryParse rejects, such as "1500.5",
        /// returns defaultValue.
        /// </summary>
        private int GetCellIntValue(DataGridViewCell cell, int defaultValue = 0)
        {
            if (cell == null || cell.Value == null)
            {
                return defaultValue;
            }

            int value;
            if (!int.TryParse(cell.FormattedValue.ToString(), out value))
            {
                return defaultValue;
            }

            return value;
        }

        /// <summary>
        /// Same as GetCellIntValue but for decimals. Empty or unparsable cells become defaultValue,
        /// 0 unless given.
        /// </summary>
        private double GetCellDoubleValue(DataGridViewCell cell, double defaultValue = 0)
        {
            if (cell == null || cell.Value == null)
            {
                return defaultValue;
            }

            double value;
            if (!double.TryParse(cell.FormattedValue.ToString(), out value))
            {
                return defaultValue;
            }

            return value;
        }

        /// <summary>
        /// Captures the selected rows as RCurveItem values, SpO2 passed first, with blank cells
        /// stored as 0. With no selection, CopyRows becomes null and Paste is disabled.
        /// </summary>
        private void DoCopyRows()
        {
            if (this.dataGridSPO2.SelectedRows.Count == 0)
            {
                this.CopyRows = null;
                return;
            }

            ArrayList items = new ArrayList();

            for (int i = 0; i < this.dataGridSPO2.SelectedRows.Count; i++)
            {
                DataGridViewCellCollection cells = this.dataGridSPO2.SelectedRows[i].Cells;

                if (UtilConfig.PPGChannel3Supported)
                {
                    items.Add(new RCurveItem(
                        GetCellIntValue(cells[6]),
                        GetCellDoubleValue(cells[0]),
                        GetCellIntValue(cells[1]),
                        GetCellDoubleValue(cells[2]),
                        GetCellIntValue(cells[3]),
                        GetCellDoubleValue(cells[4]),
                        GetCellIntValue(cells[5])));
                }
                else
                {
                    items.Add(new RCurveItem(
                        GetCellIntValue(cells[4]),
                        GetCellDoubleValue(cells[0]),
                        GetCellIntValue(cells[1]),
                        GetCellDoubleValue(cells[2]),
                        GetCellIntValue(cells[3])));
                }
            }

            this.CopyRows = (RCurveItem[])items.ToArray(typeof(RCurveItem));
        }

        /// <summary>
        /// Writes the first copied item into the current row, asking before overwriting when any of
        /// the first five cells holds a value. Zero fields are written as empty cells, the row is
        /// marked changed, and the pasted row is played at once.
        /// </summary>
        private void DoPasteRows()
        {
            if (this.CopyRows == null)
            {
                return;
            }

            bool hasData = false;
            // Checks cells 0 to 4, which is R, IR and SpO2 in the five-column layout and R, IR and
            // G AC in the seven-column one.
            for (int i = 0; i < 5; i++)
            {
                if (this.dataGridSPO2.CurrentRow.Cells[i].Value != null)
                {
                    hasData = true;
                    break;
                }
            }

            if (hasData &&
                MessageBox.Show("Overwrite the existing item?", "Confirm",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            // Mono neither selects nor keeps values on the new row, so pasting there adds a row.
            int row = this.dataGridSPO2.CurrentRow.IsNewRow ? this.dataGridSPO2.Rows.Add() : this.dataGridSPO2.CurrentRow.Index;
            // Clears any suggestions and their styling before writing the pasted values.
            this.ResetRowFormat(row);

            RCurveItem item = this.CopyRows[0];
            this.dataGridSPO2[0, row].Value = item.Channel1AC == 0 ? "" : item.Channel1AC.ToString();
            this.dataGridSPO2[1, row].Value = item.Channel1DC == 0 ? "" : item.Channel1DC.ToString();
            this.dataGridSPO2[2, row].Value = item.Channel2AC == 0 ? "" : item.Channel2AC.ToString();
            this.dataGridSPO2[3, row].Value = item.Channel2DC == 0 ? "" : item.Channel2DC.ToString();

            if (UtilConfig.PPGChannel3Supported)
            {
                this.dataGridSPO2[4, row].Value = item.Channel3AC == 0 ? "" : item.Channel3AC.ToString();
                this.dataGridSPO2[5, row].Value = item.Channel3DC == 0 ? "" : item.Channel3DC.ToString();
            }

            this.dataGridSPO2[ColumnIndexSPO2, row].Value = item.SPO2 == 0 ? "" : item.SPO2.ToString();
            // Clearing the tag means the suggestion cleanup in onCellEnter and onCellLeave will
            // not erase the pasted values.
            this.dataGridSPO2.Rows[row].Tag = null;

            this.dataGridSPO2.CurrentCell = this.dataGridSPO2[0, row];
            this.dataGridSPO2.NotifyCurrentCellDirty(true);
            this.dataGridSPO2.NotifyCurrentCellDirty(false);

            this.DataChanged = true;
            this.OutputCurrentSelectedRow();
        }

        /// <summary>
        /// Matches by header text: the R, IR and G AC headers contain "AC". The SpO2 header
        /// contains neither "AC" nor "DC", so it takes the integer and SpO2-range branches
        /// elsewhere.
        /// </summary>
        private bool IsACColumn(int columnIndex)
        {
            return this.dataGridSPO2.Columns[columnIndex].HeaderText.IndexOf("AC") != -1;
        }

        private bool IsDCColumn(int columnIndex)
        {
            return this.dataGridSPO2.Columns[columnIndex].HeaderText.IndexOf("DC") != -1;
        }

        /// <summary>
        /// The SpO2 column is identified by position as the last column in either layout.
        /// </summary>
        private bool IsSpO2Column(int columnIndex)
        {
            return columnIndex == this.dataGridSPO2.Columns.Count - 1;
        }

        /// <summary>
        /// Only the R and IR columns are reset, since those are the cells suggestions fill; only
        /// the suggested (italic) values are cleared.
        /// </summary>
        private void ResetRowFormat(int row)
        {
            for (int i = 0; i < 4; i++)
            {
                if (IsSuggested(i, row))
                    this.dataGridSPO2[i, row].Value = null;
                // Style is restored on all four cells, including values the user typed, so none
                // keeps the grey italic look that IsSuggested tests for.
                this.dataGridSPO2[i, row].Style.SelectionForeColor = Color.White;
                this.dataGridSPO2[i, row].Style.Font = new Font(dataGridSPO2.Font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// onCellEnter shows a suggested value in italic, so the font tells it from a typed one.
        /// </summary>
        private bool IsSuggested(int column, int row)
        {
            return this.dataGridSPO2[column, row].Style.Font != null && this.dataGridSPO2[column, row].Style.Font.Italic;
        }
        #endregion

        #region Event Handler
        /// <summary>
        /// With no tables, the New Table dialog is queued through BeginInvoke so it opens after
        /// loading finishes. Cancelling that dialog closes the form.
        /// </summary>
        private void onFormLoad(object sender, EventArgs e)
        {
            AutoSizeDataGridColumnWidth();

            if (this.comboTable.Items.Count == 0)
            {
                this.BeginInvoke(new MethodInvoker(this.btnNewTable.PerformClick));
            }
        }

        /// <summary>
        /// Output is stopped before the save prompt, so the device is idle whatever the user
        /// answers.
        /// </summary>
        private void onFormClosing(object sender, FormClosingEventArgs e)
        {
            HRS300.StopOutputWaveform();
            PromptSaveData();
        }

        /// <summary>
        /// Cancelling with no tables closes the form, since there is nothing to edit. A name is
        /// rejected only when it exactly matches an existing entry. Adding and selecting it raises
        /// onTableSelectedIndexChanged, which saves or discards the previous table and loads the
        /// new one.
        /// </summary>
        private void onNewTableClick(object sender, EventArgs e)
        {
            PromptTableNameForm frm = new PromptTableNameForm();
            if (frm.ShowDialog() != DialogResult.OK)
            {
                if (this.comboTable.Items.Count == 0)
                {
                    this.Close();
                }
                return;
            }

            string tableName = frm.TableName;
            bool duplicate = false;

            for (int i = 0; i < this.comboTable.Items.Count; i++)
            {
                if (tableName == this.comboTable.Items[i].ToString())
                {
                    duplicate = true;
                    break;
                }
            }

            if (duplicate)
            {
                Program.ShowMessageBox(this, "Error: duplicate names are not allowed", "New Table", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int idx = this.comboTable.Items.Add(tableName);
            this.comboTable.SelectedIndex = idx;
        }

        /// <summary>
        /// Toggles output of the current row's R and IR waveforms and keeps the button text in
        /// step. It reads the current row with double.Parse, so the row needs numeric R and IR
        /// cells. This button is hidden in the designer.
        /// </summary>
        private void onOutputClick(object sender, EventArgs e)
        {
            if (this.Outputting)
            {
                this.btnOutput.Text = "Play";
                this.Text = "SpO2 Table";
                HRS300.StopOutputWaveform();
                this.Outputting = false;
                return;
            }

            PPG_WAVEFORM waveform1 = this.Waveform;
            PPG_WAVEFORM waveform2 = this.Waveform;

            waveform1.VolDC = double.Parse(this.dataGridSPO2[ColumnIndexChannel1DC, this.dataGridSPO2.CurrentCell.RowIndex].Value.ToString());
            waveform1.VolSP = double.Parse(this.dataGridSPO2[ColumnIndexChannel1AC, this.dataGridSPO2.CurrentCell.RowIndex].Value.ToString());
            waveform1.VolDN = waveform1.VolSP * 7 / 12.5f;
            waveform1.VolDP = waveform1.VolSP * 8 / 12.5f;

            waveform2.VolDC = double.Parse(this.dataGridSPO2[ColumnIndexChannel2DC, this.dataGridSPO2.CurrentCell.RowIndex].Value.ToString());
            waveform2.VolSP = double.Parse(this.dataGridSPO2[ColumnIndexChannel2AC, this.dataGridSPO2.CurrentCell.RowIndex].Value.ToString());
            waveform2.VolDN = waveform2.VolSP * 7 / 12.5f;
            waveform2.VolDP = waveform2.VolSP * 8 / 12.5f;

            MainForm.Instance.StopAllOutputting();
            this.Outputting = HRS300.OutputPPGEx(ref waveform1,
                ref waveform2);
            if (!this.Outputting)
            {
                MainForm.Instance.StopAllOutputting();
                Program.ShowMessageBox(this, "Error: output waveform failed", "Output", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.btnOutput.Text = "Stop";
            this.Text = "SpO2 Table (outputting...)";
        }

        private void onSaveClick(object sender, EventArgs e)
        {
            // Saves under the combo text, which matches TableName once a table has been loaded.
            this.SaveTable(this.comboTable.Text);
        }

        private void onModeClick(object sender, EventArgs e)
        {
            SwitchMode();
        }

        /// <summary>
        /// Skipped just after an edit, so the automatic move in onSelectionChanged does not add
        /// suggestions. Otherwise it clears suggestions still tagged on the previously recorded
        /// row, then records the entered cell's value and position.
        /// </summary>
        private void onCellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (EditCompleted)
                return;

            if (this.CurrentRow < this.dataGridSPO2.Rows.Count &&
                this.SuggestedWaveform != null &&
                this.dataGridSPO2.Rows[this.CurrentRow].Tag != null)
            {
                this.ResetRowFormat(this.CurrentRow);
                this.dataGridSPO2.Rows[this.CurrentRow].Tag = null;
            }

            this.CurrentEditCell = this.dataGridSPO2.CurrentCell.Value;
            this.CurrentRow = e.RowIndex;
            this.CurrentColumn = e.ColumnIndex;

            // Empty R and IR cells are pre-filled with suggested values in grey italic, and the
            // row is tagged. If the row is left without an edit, onCellLeave or the next CellEnter
            // clears them again.
            // Mono keeps no values set on the new row, so it is suggested once it holds a value.
            if (this.SuggestedWaveform != null && !this.dataGridSPO2.Rows[e.RowIndex].IsNewRow)
            {
                bool changed = false;
                for(int i=0;i<4;i++)
                {
                    if (this.dataGridSPO2[i, e.RowIndex].Value == null)
                    {
                        this.dataGridSPO2[i, e.RowIndex].Style.SelectionForeColor = Color.DarkGray;
                        this.dataGridSPO2[i, e.RowIndex].Style.Font = new Font(dataGridSPO2.Font, FontStyle.Italic);
                        // Each empty R or IR cell takes the matching entry of SuggestedValues,
                        // which is rebuilt from SuggestedWaveform on every access.
                        this.dataGridSPO2[i, e.RowIndex].Value = this.SuggestedValues[i].ToString();
                        changed = true;
                    }
                }

                if (changed)
                    this.dataGridSPO2.Rows[e.RowIndex].Tag = this.SuggestedWaveform;
            }
        }

        /// <summary>
        /// Removes suggestions from the row being left when CurrentRow no longer points at it and
        /// the row is still tagged.
        /// </summary>
        private void onCellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (this.CurrentRow != e.RowIndex &&
                this.dataGridSPO2.Rows[e.RowIndex].Tag != null)
            {
                this.ResetRowFormat(e.RowIndex);
                this.dataGridSPO2.Rows[e.RowIndex].Tag = null;
            }
        }
        /// <summary>
        /// Marks the edit finished so the next selection change advances the cursor, sets
        /// DataChanged when the value differs from the one captured on entry, and normalises the
        /// number. If the row held suggestions, those cells are kept as real values. The row is
        /// then played.
        /// </summary>
        private void onCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.EditCompleted = true;
            this.CurrentRow = e.RowIndex;
            this.CurrentColumn = e.ColumnIndex;

            // The values are compared as objects with !=, which compares references, so a re-typed
            // identical value also counts as a change.
            if ((this.dataGridSPO2.CurrentCell.Value == null && this.CurrentEditCell != null) ||
                this.dataGridSPO2.CurrentCell.Value != this.CurrentEditCell)
            {
                this.DataChanged = true;
            }

            if (string.IsNullOrEmpty(this.dataGridSPO2[e.ColumnIndex, e.RowIndex].FormattedValue.ToString()))
            {
                return;
            }

            double number;
            if (!double.TryParse(this.dataGridSPO2[e.ColumnIndex, e.RowIndex].FormattedValue.ToString(), out number))
            {
                return;
            }

            if (IsACColumn(e.ColumnIndex))
            {
                // AC values are rounded half away from zero to two decimals, so 1.235 becomes
                // "1.24".
                this.dataGridSPO2[e.ColumnIndex, e.RowIndex].Value = decimal.Round((decimal)number, 2, MidpointRounding.AwayFromZero).ToString();
            }
            else
            {
                // DC and SpO2 values are rounded to whole numbers, so 1500.5 becomes "1501".
                this.dataGridSPO2[e.ColumnIndex, e.RowIndex].Value = ((int)decimal.Round((decimal)number, 0, MidpointRounding.AwayFromZero)).ToString();
            }

            if (this.dataGridSPO2.Rows[e.RowIndex].Tag != null)
            {
                for (int i = 0; i < 4; i++)
                {
                    // Only suggested cells are kept; a value typed before stays.
                    bool suggested = IsSuggested(i, e.RowIndex);
                    this.dataGridSPO2[i, e.RowIndex].Style.SelectionForeColor = Color.White;
                    this.dataGridSPO2[i, e.RowIndex].Style.Font = new Font(dataGridSPO2.Font, FontStyle.Regular);
                    // Cells that were still suggested get their suggested value written back in
                    // regular style, which turns it into a real value. The edited column keeps
                    // what was typed.
                    if (i != e.ColumnIndex && suggested)
                    {
                        this.dataGridSPO2[i, e.RowIndex].Value = this.SuggestedValues[i].ToString();
                    }
                }

                this.dataGridSPO2.Rows[e.RowIndex].Tag = null;
            }

            this.OutputCurrentSelectedRow();
        }

        /// <summary>
        /// Empty input is accepted so cells can be cleared. Non-numeric or out-of-range input
        /// cancels the edit and keeps focus in the cell, using the AC, DC or SpO2 limits from
        /// PPGDeviceLimits.
        /// </summary>
        private void onCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
            {
                return;
            }

            double parsed;
            if (!double.TryParse(e.FormattedValue.ToString(), out parsed))
            {
                MessageBox.Show("Error: incorrect data", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }

            if (IsACColumn(e.ColumnIndex))
            {
                if (parsed > PPGDeviceLimits.Limits.PPGMaxAC ||
                    parsed < PPGDeviceLimits.Limits.PPGMinAC)
                {
                    MessageBox.Show(string.Format("Error: AC range is {0:0.##}mV - {1:0.##}mV",
                        PPGDeviceLimits.Limits.PPGMinAC, PPGDeviceLimits.Limits.PPGMaxAC), "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                    return;
                }
            }

            if (IsDCColumn(e.ColumnIndex))
            {
                if (parsed > PPGDeviceLimits.Limits.PPGMaxDC ||
                    parsed < PPGDeviceLimits.Limits.PPGMinDC)
                {
                    MessageBox.Show(string.Format("Error: DC range is {0}mV - {1}mV", 
                        PPGDeviceLimits.Limits.PPGMinDC, PPGDeviceLimits.Limits.PPGMaxDC), "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                    return;
                }
            }

            if (IsSpO2Column(e.ColumnIndex))
            {
                if (parsed > PPGDeviceLimits.Limits.PPGSpO2Max ||
                    parsed < PPGDeviceLimits.Limits.PPGSpO2Min)
                {
                    MessageBox.Show(string.Format("Error: SpO2 range is {0} - {1}",
                        PPGDeviceLimits.Limits.PPGSpO2Min, PPGDeviceLimits.Limits.PPGSpO2Max), "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Normally it only enables Play when the current row is complete apart from SpO2. Right
        /// after an edit, it first moves to the next column, or from the last column to the first
        /// cell of the next row, clamped to the last row. It then plays the current row and counts
        /// complete rows: Graph needs at least two, export at least one.
        /// </summary>
        private void onSelectionChanged(object sender, EventArgs e)
        {
            if (!this.EditCompleted)
            {
                this.btnOutput.Enabled = 
                    this.dataGridSPO2.CurrentCell != null &&
                    this.ValidateRowCellData(this.dataGridSPO2.CurrentCell.RowIndex, true) == 1;
            }
            else
            {
                this.EditCompleted = false;

                if (this.CurrentColumn == this.dataGridSPO2.ColumnCount - 1)
                {
                    this.dataGridSPO2.CurrentCell = this.dataGridSPO2[0, Math.Min(this.CurrentRow + 1, this.dataGridSPO2.RowCount - 1)];
                }
                else
                {
                    this.dataGridSPO2.CurrentCell = this.dataGridSPO2[this.CurrentColumn + 1, this.CurrentRow];
                }

                this.btnOutput.Enabled =
                    this.dataGridSPO2.CurrentCell != null &&
                    this.ValidateRowCellData(this.dataGridSPO2.CurrentCell.RowIndex,true) == 1;
            }

            this.OutputCurrentSelectedRow();

            int rowCompleted = 0;
            for (int rowIndex = 0; rowIndex < this.dataGridSPO2.RowCount; rowIndex++)
            {
                if (this.ValidateRowCellData(rowIndex) == 1)
                {
                    rowCompleted++;
                }
            }
            this.btnMode.Enabled = rowCompleted >= 2;
            this.btnSaveAsAuto.Enabled = rowCompleted > 0;
        }

        /// <summary>
        /// The previous table is offered for saving before TableName changes. CellEnter is unhooked
        /// during loading so suggestions do not fill the loaded rows. The first row is then
        /// selected, and the graph is refreshed or left when there are too few rows.
        /// </summary>
        private void onTableSelectedIndexChanged(object sender, EventArgs e)
        {
            this.PromptSaveData();
            this.TableName = this.comboTable.Text;

            this.dataGridSPO2.CellEnter -= onCellEnter;
            int rowCompleted = this.UpdateTableData();
            this.dataGridSPO2.CellEnter += onCellEnter;


            if (rowCompleted != 0)
            {
                this.dataGridSPO2.CurrentCell = this.dataGridSPO2.Rows[0].Cells[0];
            }
            else
            {
                this.dataGridSPO2.CurrentCell = null;
            }

            this.onSelectionChanged(null, null);

            // Graph mode needs at least two complete rows. With fewer, SwitchMode returns to table
            // mode.
            if (rowCompleted < 2 && !this.TableMode)
            {
                SwitchMode();
            }
            else
            {
                this.UpdateGraph();
            }

            // The button states are set again after onSelectionChanged, and Save is enabled only
            // once a table name exists.
            btnSave.Enabled = !string.IsNullOrEmpty(this.TableName);
            btnMode.Enabled = rowCompleted >= 2;
            btnSaveAsAuto.Enabled = rowCompleted > 0;
        }

        private void onSizeChanged(object sender, EventArgs e)
        {
            AutoSizeDataGridColumnWidth();
        }

        /// <summary>
        /// Builds a fresh context menu on each right click. Remove is disabled on the last row,
        /// which is the new-row placeholder, and Remove All is item 3, so its handler is attached
        /// by index.
        /// </summary>
        private void onMouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu contextMenu = new ContextMenu()
                {
                    MenuItems = {
                        {"Copy\tCtrl-C", new EventHandler(onDataGridCopyRow) }
                    }
                };

                contextMenu.MenuItems.Add("Paste\tCtrl-V", new EventHandler(onDataGridPasteRow)).Enabled = (this.CopyRows != null);
                contextMenu.MenuItems.Add("Remove\tCtrl-Del", new EventHandler(this.onDataGridRemoveRow)).Enabled = this.dataGridSPO2.CurrentCell != null && this.dataGridSPO2.CurrentCell.RowIndex < this.dataGridSPO2.RowCount - 1;
                contextMenu.MenuItems.Add("Remove All");
                contextMenu.MenuItems[3].Click += new EventHandler(this.onDataGridRemoveAll);


                contextMenu.Show(this.dataGridSPO2, new Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// Clears every row, including loaded ones. Nothing is written until Save or the save
        /// prompt.
        /// </summary>
        private void onDataGridRemoveAll(object sender, EventArgs e)
        {
            this.dataGridSPO2.Rows.Clear();
            this.DataChanged = true;
        }

        /// <summary>
        /// Ignores the last row, which is the new-row placeholder, and marks the table changed
        /// after a removal.
        /// </summary>
        private void onDataGridRemoveRow(object sender, EventArgs e)
        {
            if (this.dataGridSPO2.CurrentCell.RowIndex == this.dataGridSPO2.RowCount - 1)
                return;
            this.dataGridSPO2.Rows.RemoveAt(this.dataGridSPO2.CurrentCell.RowIndex);
            this.DataChanged = true;
        }

        private void onDataGridCopyRow(object sender, EventArgs e)
        {
            DoCopyRows();
        }

        private void onDataGridPasteRow(object sender, EventArgs e)
        {
            DoPasteRows();
        }

        /// <summary>
        /// Sends the coefficients rounded by the last UpdateGraph, with a null sender.
        /// </summary>
        private void onUploadClick(object sender, EventArgs e)
        {
            if (this.SpO2FormulaChanged != null)
            {
                this.SpO2FormulaChanged(null, new SpO2FormulaChangedEvent(this.reg.Beta));
            }
        }
        private void onDegreeValueChanged(object sender, EventArgs e)
        {
            this.UpdateGraph();
        }

        /// <summary>
        /// Sorts cells as numbers rather than text, so 100 follows 99. Null and empty cells sort as 0.
        /// </summary>
        private void onSortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            double n1 = 0;
            double n2 = 0;

            if (!string.IsNullOrEmpty(e.CellValue1?.ToString()))
            {
                // double.Parse relies on onCellValidating having kept non-empty cells numeric.
                n1 = double.Parse(e.CellValue1.ToString());
            }
            if (!string.IsNullOrEmpty(e.CellValue2?.ToString()))
            {
                n2 = double.Parse(e.CellValue2.ToString());
            }

            e.SortResult = n1.CompareTo(n2);
            e.Handled = true;
        }

        /// <summary>
        /// Ctrl+C, Ctrl+V and Ctrl+Delete map to copy, paste and remove row, and each marks the key
        /// as handled.
        /// </summary>
        private void onDataGridKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.C)
                {
                    this.DoCopyRows();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.V)
                {
                    this.DoPasteRows();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Delete)
                {
                    this.onDataGridRemoveRow(null, null);
                    e.Handled = true;
                }
            }
        }
        #endregion

        private void onOpenFolderClick(object sender, EventArgs e)
        {
            // Opens the table folder through the shell.
            Process.Start(Utils.SPO2TablePath);
        }

        /// <summary>
        /// Exports each complete row as "&lt;SpO2&gt;%.spo" (for example "97%.spo") in a folder
        /// named after the table and today's date. The folder is deleted and recreated first, so a
        /// second export on the same day replaces it. Each file is added to a ScheduleSetting as
        /// ModeA with the value 10, written as a .seq JSON file, and the user can load it into the
        /// Auto Sequence page.
        /// </summary>
        private void onSaveAsAutoClick(object sender, EventArgs e)
        {
            if (this.dataGridSPO2.RowCount == 0)
            {
                return;
            }

            string dir = Utils.AutoSPO2Path + $@"\{this.comboTable.Text}_{DateTime.Now.ToString("yyyyMMdd")}\";

            Utils.ForceRemoveDirectory(dir);

            Directory.CreateDirectory(dir);

            ScheduleSetting settings = new ScheduleSetting();

            for (int i = 0; i < this.dataGridSPO2.RowCount; i++)
            {

                if (this.ValidateRowCellData(i) == 1)
                {
                    PPG_WAVEFORM wav1 = GetPPGWaveform(i, ColumnIndexChannel1AC, ColumnIndexChannel1DC);
                    PPG_WAVEFORM wav2 = GetPPGWaveform(i, ColumnIndexChannel2AC, ColumnIndexChannel2DC);
                    // SpO2 is read from the last column, so rows with equal SpO2 write the same
                    // file name and the later row overwrites the earlier file.
                    string spo2 = this.dataGridSPO2[this.dataGridSPO2.ColumnCount - 1, i].Value.ToString();

                    string fileName = dir + $"{spo2}%.spo";

                    if (UtilConfig.PPGChannel3Supported)
                    {
                        PPG_WAVEFORM wav3 = GetPPGWaveform(i, ColumnIndexChannel3AC, ColumnIndexChannel3DC);
                        SPO2Setting.Save(fileName, wav1, wav2, wav3);
                    }
                    else
                    {
                        // Without a third channel, the R waveform is also passed as the third
                        // channel.
                        SPO2Setting.Save(fileName, wav1, wav2, wav1);
                    }

                    settings.AddSetting(Mode.ModeA, fileName, 10);
                }
            }
            string jsonName = dir + $"{this.comboTable.Text}.seq";

            File.WriteAllText(jsonName, JsonConvert.SerializeObject(settings));

            if (Program.ShowMessageBox(this, $"File is saved to {jsonName}. Import to Auto Sequence?", "SpO2 Table",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                MainForm.Instance.SchedulePageLoadFile(jsonName);
            }
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls. The grid columns are added in the order the index constants
        /// assume, numDegree is limited to 1 or 2, and the degree controls and Play button start
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SPO2TableGenerationForm));
            this.labelTable = new Label();
            this.panelControl = new Panel();
            this.btnSaveAsAuto = new Button();
            this.btnOpenFolder = new Panel();
            this.numDegree = new NumericUpDown();
            this.labelDegree = new Label();
            this.btnMode = new Button();
            this.btnSave = new Button();
            this.btnOutput = new Button();
            this.btnNewTable = new Button();
            this.comboTable = new ComboBox();
            this.dataGridSPO2 = new MyDataGridView();
            this.ColumnCh1AC = new DataGridViewTextBoxColumn();
            this.ColumnCh1DC = new DataGridViewTextBoxColumn();
            this.ColumnCh2AC = new DataGridViewTextBoxColumn();
            this.ColumnCh2DC = new DataGridViewTextBoxColumn();
            this.ColumnCh3AC = new DataGridViewTextBoxColumn();
            this.ColumnCh3DC = new DataGridViewTextBoxColumn();
            this.ColumnSPO2 = new DataGridViewTextBoxColumn();
            this.dataGraph = new SPO2FormulaGraph();
            this.panelControl.SuspendLayout();
            ((ISupportInitialize)(this.numDegree)).BeginInit();
            ((ISupportInitialize)(this.dataGridSPO2)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTable
            // 
            this.labelTable.Location = new Point(8, 3);
            this.labelTable.Name = "labelTable";
            this.labelTable.Size = new Size(49, 25);
            this.labelTable.TabIndex = 0;
            this.labelTable.Text = "Table";
            this.labelTable.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panelControl
            // 
            this.panelControl.Controls.Add(this.btnSaveAsAuto);
            this.panelControl.Controls.Add(this.btnOpenFolder);
            this.panelControl.Controls.Add(this.numDegree);
            this.panelControl.Controls.Add(this.labelDegree);
            this.panelControl.Controls.Add(this.btnMode);
            this.panelControl.Controls.Add(this.btnSave);
            this.panelControl.Controls.Add(this.btnOutput);
            this.panelControl.Controls.Add(this.btnNewTable);
            this.panelControl.Controls.Add(this.comboTable);
            this.panelControl.Controls.Add(this.labelTable);
            this.panelControl.Dock = DockStyle.Top;
            this.panelControl.Location = new Point(0, 0);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new Size(818, 31);
            this.panelControl.TabIndex = 1;
            // 
            // btnSaveAsAuto
            // 
            this.btnSaveAsAuto.Location = new Point(486, 4);
            this.btnSaveAsAuto.Name = "btnSaveAsAuto";
            this.btnSaveAsAuto.Size = new Size(85, 23);
            this.btnSaveAsAuto.TabIndex = 40;
            this.btnSaveAsAuto.Text = "Save As *.seq";
            this.btnSaveAsAuto.UseVisualStyleBackColor = true;
            this.btnSaveAsAuto.Click += new EventHandler(this.onSaveAsAutoClick);
            // 
            // btnOpenFolder
            // 
            this.btnOpenFolder.BackgroundImage = Properties.Resources.openFolder;
            this.btnOpenFolder.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnOpenFolder.Location = new Point(251, 4);
            this.btnOpenFolder.Name = "btnOpenFolder";
            this.btnOpenFolder.Size = new Size(23, 23);
            this.btnOpenFolder.TabIndex = 39;
            this.btnOpenFolder.Click += new EventHandler(this.onOpenFolderClick);
            // 
            // numDegree
            // 
            this.numDegree.Location = new Point(693, 4);
            this.numDegree.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numDegree.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numDegree.Name = "numDegree";
            this.numDegree.Size = new Size(38, 23);
            this.numDegree.TabIndex = 7;
            this.numDegree.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numDegree.Visible = false;
            this.numDegree.ValueChanged += new EventHandler(this.onDegreeValueChanged);
            // 
            // labelDegree
            // 
            this.labelDegree.Location = new Point(567, 4);
            this.labelDegree.Name = "labelDegree";
            this.labelDegree.Size = new Size(120, 23);
            this.labelDegree.TabIndex = 6;
            this.labelDegree.Text = "Degree Polynomial:";
            this.labelDegree.TextAlign = ContentAlignment.MiddleRight;
            this.labelDegree.Visible = false;
            // 
            // btnMode
            // 
            this.btnMode.Location = new Point(406, 4);
            this.btnMode.Name = "btnMode";
            this.btnMode.Size = new Size(75, 23);
            this.btnMode.TabIndex = 5;
            this.btnMode.Text = "Graph";
            this.btnMode.UseVisualStyleBackColor = true;
            this.btnMode.Click += new EventHandler(this.onModeClick);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(326, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.onSaveClick);
            // 
            // btnOutput
            // 
            this.btnOutput.Location = new Point(261, 4);
            this.btnOutput.Name = "btnOutput";
            this.btnOutput.Size = new Size(75, 23);
            this.btnOutput.TabIndex = 3;
            this.btnOutput.Text = "Play";
            this.btnOutput.UseVisualStyleBackColor = true;
            this.btnOutput.Visible = false;
            this.btnOutput.Click += new EventHandler(this.onOutputClick);
            // 
            // btnNewTable
            // 
            this.btnNewTable.Location = new Point(172, 4);
            this.btnNewTable.Name = "btnNewTable";
            this.btnNewTable.Size = new Size(75, 23);
            this.btnNewTable.TabIndex = 2;
            this.btnNewTable.Text = "New Table";
            this.btnNewTable.UseVisualStyleBackColor = true;
            this.btnNewTable.Click += new EventHandler(this.onNewTableClick);
            // 
            // comboTable
            // 
            this.comboTable.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboTable.FormattingEnabled = true;
            this.comboTable.Location = new Point(63, 4);
            this.comboTable.Name = "comboTable";
            this.comboTable.Size = new Size(101, 23);
            this.comboTable.TabIndex = 2;
            this.comboTable.SelectedIndexChanged += new EventHandler(this.onTableSelectedIndexChanged);
            // 
            // dataGridSPO2
            // 
            this.dataGridSPO2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridSPO2.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dataGridSPO2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridSPO2.Columns.AddRange(new DataGridViewColumn[] {
                this.ColumnCh1AC,
                this.ColumnCh1DC,
                this.ColumnCh2AC,
                this.ColumnCh2DC,
                this.ColumnCh3AC,
                this.ColumnCh3DC,
                this.ColumnSPO2});
            this.dataGridSPO2.EditMode = DataGridViewEditMode.EditOnKeystroke;
            this.dataGridSPO2.Location = new Point(0, 31);
            this.dataGridSPO2.MultiSelect = false;
            this.dataGridSPO2.Name = "dataGridSPO2";
            this.dataGridSPO2.RowHeadersVisible = false;
            this.dataGridSPO2.RowTemplate.Height = 24;
            this.dataGridSPO2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridSPO2.Size = new Size(806, 187);
            this.dataGridSPO2.TabIndex = 2;
            this.dataGridSPO2.CellEndEdit += new DataGridViewCellEventHandler(this.onCellEndEdit);
            this.dataGridSPO2.CellEnter += new DataGridViewCellEventHandler(this.onCellEnter);
            this.dataGridSPO2.CellLeave += new DataGridViewCellEventHandler(this.onCellLeave);
            this.dataGridSPO2.CellValidating += new DataGridViewCellValidatingEventHandler(this.onCellValidating);
            this.dataGridSPO2.SelectionChanged += new EventHandler(this.onSelectionChanged);
            this.dataGridSPO2.SortCompare += new DataGridViewSortCompareEventHandler(this.onSortCompare);
            this.dataGridSPO2.KeyDown += new KeyEventHandler(this.onDataGridKeyDown);
            this.dataGridSPO2.MouseClick += new MouseEventHandler(this.onMouseClick);
            // 
            // ColumnCh1AC
            // 
            this.ColumnCh1AC.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnCh1AC.HeaderText = "R - AC (mV)";
            this.ColumnCh1AC.MinimumWidth = 100;
            this.ColumnCh1AC.Name = "ColumnCh1AC";
            this.ColumnCh1AC.Resizable = DataGridViewTriState.False;
            // 
            // ColumnCh1DC
            // 
            this.ColumnCh1DC.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnCh1DC.HeaderText = "R - DC (mV)";
            this.ColumnCh1DC.MinimumWidth = 100;
            this.ColumnCh1DC.Name = "ColumnCh1DC";
            this.ColumnCh1DC.Resizable = DataGridViewTriState.False;
            // 
            // ColumnCh2AC
            // 
            this.ColumnCh2AC.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnCh2AC.HeaderText = "IR - AC (mV)";
            this.ColumnCh2AC.MinimumWidth = 100;
            this.ColumnCh2AC.Name = "ColumnCh2AC";
            this.ColumnCh2AC.Resizable = DataGridViewTriState.False;
            // 
            // ColumnCh2DC
            // 
            this.ColumnCh2DC.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnCh2DC.HeaderText = "IR - DC (mV)";
            this.ColumnCh2DC.MinimumWidth = 100;
            this.ColumnCh2DC.Name = "ColumnCh2DC";
            this.ColumnCh2DC.Resizable = DataGridViewTriState.False;
            // 
            // ColumnCh3AC
            // 
            this.ColumnCh3AC.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnCh3AC.HeaderText = "G - AC (mV)";
            this.ColumnCh3AC.MinimumWidth = 100;
            this.ColumnCh3AC.Name = "ColumnCh3AC";
            this.ColumnCh3AC.Resizable = DataGridViewTriState.False;
            // 
            // ColumnCh3DC
            // 
            this.ColumnCh3DC.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnCh3DC.HeaderText = "G - DC (mV)";
            this.ColumnCh3DC.MinimumWidth = 100;
            this.ColumnCh3DC.Name = "ColumnCh3DC";
            this.ColumnCh3DC.Resizable = DataGridViewTriState.False;
            // 
            // ColumnSPO2
            // 
            this.ColumnSPO2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnSPO2.HeaderText = "SpO2";
            this.ColumnSPO2.MinimumWidth = 100;
            this.ColumnSPO2.Name = "ColumnSPO2";
            this.ColumnSPO2.Resizable = DataGridViewTriState.False;
            // 
            // dataGraph
            // 
            this.dataGraph.IsEnableHPan = false;
            this.dataGraph.IsEnableHZoom = false;
            this.dataGraph.IsEnableVPan = false;
            this.dataGraph.IsEnableVZoom = false;
            this.dataGraph.IsEnableWheelZoom = false;
            this.dataGraph.IsPrintFillPage = false;
            this.dataGraph.IsPrintKeepAspectRatio = false;
            this.dataGraph.IsPrintScaleAll = false;
            this.dataGraph.IsShowContextMenu = false;
            this.dataGraph.IsShowCopyMessage = false;
            this.dataGraph.Location = new Point(235, 225);
            this.dataGraph.Margin = new Padding(3, 4, 3, 4);
            this.dataGraph.Name = "dataGraph";
            this.dataGraph.ScrollGrace = 0D;
            this.dataGraph.ScrollMaxX = 0D;
            this.dataGraph.ScrollMaxY = 0D;
            this.dataGraph.ScrollMaxY2 = 0D;
            this.dataGraph.ScrollMinX = 0D;
            this.dataGraph.ScrollMinY = 0D;
            this.dataGraph.ScrollMinY2 = 0D;
            this.dataGraph.ShowUpload = true;
            this.dataGraph.Size = new Size(150, 138);
            this.dataGraph.TabIndex = 3;
            // 
            // SPO2TableGenerationForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(818, 400);
            this.Controls.Add(this.dataGraph);
            this.Controls.Add(this.dataGridSPO2);
            this.Controls.Add(this.panelControl);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 4, 3, 4);
            this.MinimumSize = new Size(760, 400);
            this.Name = "SPO2TableGenerationForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "SpO2 Table";
            this.FormClosing += new FormClosingEventHandler(this.onFormClosing);
            this.Load += new EventHandler(this.onFormLoad);
            this.SizeChanged += new EventHandler(this.onSizeChanged);
            this.panelControl.ResumeLayout(false);
            ((ISupportInitialize)(this.numDegree)).EndInit();
            ((ISupportInitialize)(this.dataGridSPO2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
