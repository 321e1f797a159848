/*
 * Exports the checked rows of a ListView supplied by the caller, either into a new, visible Excel
 * workbook or into a pipe-delimited UTF-8 text file that the user chooses. The constructor stores
 * the list and four header strings. The Generar button checks the two radio buttons and calls the
 * matching writer. Both writers read subitems by column index starting at 1, so the list's first
 * column is never exported.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Reflection;
using System.IO;
using Microsoft.Office.Interop.Excel;
using System.Drawing;
using System.Text;

using Gestor_SR_2010.Properties;
namespace Gestor_SR_2010
{
    public class FrExportarPy : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.ComponentModel.IContainer components = null;
        private ListView _list = null;
        /// <summary>
        /// The four strings given to the constructor: the Excel export prints them as labelled
        /// cells in rows 1 to 3, and the text export puts them at the start of every line.
        /// </summary>
        private string siglap = string.Empty, siglae = string.Empty, prop = string.Empty, faz = string.Empty;
        /// <summary>
        /// Captured when the form is constructed, so the culture swap in carregaXLS acts on the
        /// thread that built the form.
        /// </summary>
        Thread thisThread = Thread.CurrentThread;
        private GroupBox groupBox1;
        private RadioButton Radiotexto;
        private RadioButton radioExcel;
        #region Windows
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        private void InitializeComponent()
        {
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Radiotexto = new System.Windows.Forms.RadioButton();
            this.radioExcel = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(201, 97);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 8;
            this.button2.Text = "&Cancelar";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(120, 97);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 7;
            this.button1.Text = "&Generar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Radiotexto);
            this.groupBox1.Controls.Add(this.radioExcel);
            this.groupBox1.Location = new System.Drawing.Point(8, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(268, 85);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Generar";
            // 
            // Radiotexto
            // 
            this.Radiotexto.AutoSize = true;
            this.Radiotexto.Location = new System.Drawing.Point(17, 52);
            this.Radiotexto.Name = "Radiotexto";
            this.Radiotexto.Size = new System.Drawing.Size(154, 17);
            this.Radiotexto.TabIndex = 7;
            this.Radiotexto.Text = "Formato en TEXTO (*.TXT)";
            this.Radiotexto.UseVisualStyleBackColor = true;
            // 
            // radioExcel
            // 
            this.radioExcel.AutoSize = true;
            this.radioExcel.Checked = true;
            this.radioExcel.Location = new System.Drawing.Point(17, 28);
            this.radioExcel.Name = "radioExcel";
            this.radioExcel.Size = new System.Drawing.Size(151, 17);
            this.radioExcel.TabIndex = 6;
            this.radioExcel.TabStop = true;
            this.radioExcel.Text = "Formato en EXCEL (*.XLS)";
            this.radioExcel.UseVisualStyleBackColor = true;
            // 
            // FrExportarPy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 126);
            this.ControlBox = false;
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrExportarPy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Generar Formatos";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #region Métodos
        public FrExportarPy(ListView lt, string SgP, string SgE, string Pro, string Est)
        {
            InitializeComponent();
            // ListView is a reference type, so this keeps the caller's list itself, and the
            // checked state is read when the export runs rather than when the form is built.
            _list = lt;
            siglap = SgP; siglae = SgE; prop = Pro; faz = Est;
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Both radios sit in groupBox1, so at most one is checked, and radioExcel starts
            // checked.
            if (Radiotexto.Checked)
            {
                carregaArquivo(_list);
            }

            if (radioExcel.Checked)
            {
                carregaXLS(_list);
            }
        }
        private void carregaXLS(ListView _list)
        {
            CultureInfo currCulture = thisThread.CurrentCulture;
            // The culture stays en-US for the whole Excel session, and the finally block restores
            // the previous culture even if an interop call throws.
            thisThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                int DadosPlanilha = 0;
                Microsoft.Office.Interop.Excel.Application MyExcel = null;
                Microsoft.Office.Interop.Excel.Workbook MyLivro = null;
                Microsoft.Office.Interop.Excel.Worksheet MyPlanilha = null;
                Microsoft.Office.Interop.Excel.Sheets MyPlanilhas = null;
                Microsoft.Office.Interop.Excel.Range MyIntervalo = null;
                object missValue = System.Reflection.Missing.Value;

                MyExcel = new Microsoft.Office.Interop.Excel.ApplicationClass();
                // Excel is shown and handed to the user, and nothing here saves or closes the
                // workbook, so the user saves it from Excel.
                MyExcel.Visible = true;
                MyExcel.UserControl = true;
                object missing = System.Reflection.Missing.Value;
                MyLivro = MyExcel.Workbooks.Add(missValue);
                MyPlanilhas = (Microsoft.Office.Interop.Excel.Sheets)MyExcel.Worksheets;
                MyPlanilha = (Microsoft.Office.Interop.Excel.Worksheet)(MyPlanilhas.get_Item(1));
                MyPlanilha.Name = "Planilla PY";
            
                // Layout: the owner goes in A1 and the establishment in A2, the two sigla strings
                // go in A3 and D3, row 4 stays blank, column headers go in row 5 and data starts
                // at row 6.
                MyIntervalo = (Microsoft.Office.Interop.Excel.Range)MyPlanilha.Cells[1, 1];
                MyIntervalo.Columns.Cells.Font.Size = 12;
                MyIntervalo.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                MyIntervalo.Value2 = "Proprietario: " + prop;
                MyIntervalo.Columns.MergeCells = true;
                MyIntervalo = (Microsoft.Office.Interop.Excel.Range)MyPlanilha.Cells[2, 1];
                MyIntervalo.Columns.Cells.Font.Size = 12;
                MyIntervalo.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                MyIntervalo.Value2 = "Establecimiento: " + faz;
                MyIntervalo = (Microsoft.Office.Interop.Excel.Range)MyPlanilha.Cells[3, 1];
                MyIntervalo.Columns.Cells.Font.Size = 12;
                MyIntervalo.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                MyIntervalo.Value2 = "Siglas Propietario: " + siglap;
                MyIntervalo = (Microsoft.Office.Interop.Excel.Range)MyPlanilha.Cells[3, 4];
                MyIntervalo.Columns.Cells.Font.Size = 12;
                MyIntervalo.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                MyIntervalo.Value2 = "Siglas Establecimiento: " + siglae;


                // ListView column k maps to sheet column k. Every header cell is formatted bold
                // and centred, but a caption is written only when the first item has non-empty
                // text in that column.
                for (int cabe = 1; cabe < _list.Columns.Count; cabe++)
                {
                    MyIntervalo = (Microsoft.Office.Interop.Excel.Range)MyPlanilha.Cells[5, cabe];
                    MyIntervalo.Columns.Cells.Font.Bold = true;
                    MyIntervalo.Columns.Cells.Font.Size = 12;
                    MyIntervalo.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

                    if (_list.Items.Count > 0 && _list.Items[0].SubItems[cabe].Text != "")
                        MyIntervalo.Value2 = _list.Columns[cabe].Text;
                }

                // DadosPlanilha counts only exported rows, so checked items fill consecutive rows
                // with no gaps. For example, if only items 0 and 2 are checked, they land in rows
                // 6 and 7.
                for (int linha = 0; linha < _list.Items.Count; linha++)
                {
                    if (_list.Items[linha].Checked)
                    {
                        for (int coluna = 1; coluna < _list.Columns.Count; coluna++)
                        {
                            if (_list.Items[linha].Checked)
                            {
                                MyIntervalo = (Microsoft.Office.Interop.Excel.Range)MyPlanilha.Cells[DadosPlanilha + 6, coluna];
                                MyIntervalo.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                                // Text longer than 14 characters gets a 15-digit zero-padded
                                // number format and width 16. Otherwise a value is written only in
                                // the Categoría, Fecha and Tipo columns, so short text in any
                                // other column leaves its cell empty.
                                if (_list.Items[linha].SubItems[coluna].Text.Length > 14)
                                {
                                    MyIntervalo.NumberFormat = "000000000000000";
                                    MyIntervalo.ColumnWidth = 16;
                                    MyIntervalo.Value2 = _list.Items[linha].SubItems[coluna].Text;
                                }

                                if (_list.Columns[coluna].Text == "Categoría")
                                {
                                    MyIntervalo.Value2 = _list.Items[linha].SubItems[coluna].Text;
                                    MyIntervalo.ColumnWidth = 10;
                                }

                                if (_list.Columns[coluna].Text == "Fecha")
                                {
                                    MyIntervalo.ColumnWidth = 10;
                                    MyIntervalo.Value2 = _list.Items[linha].SubItems[coluna].Text;
                                }

                                if (_list.Columns[coluna].Text == "Tipo")
                                {
                                    MyIntervalo.ColumnWidth = 10;
                                    MyIntervalo.Value2 = _list.Items[linha].SubItems[coluna].Text;
                                }
                            }
                        }
                        DadosPlanilha++;
                    }
                }

                MyLivro = null;
                MyExcel = null;
            }
            finally
            {
                thisThread.CurrentCulture = currCulture;
            }
            // This line runs only after the finally block, so it is skipped when an exception
            // leaves the try.
            System.GC.Collect();
        }
        private void carregaArquivo(ListView _list)
        {
            SaveFileDialog A = new SaveFileDialog();
            A.DefaultExt = "txt";
            // With AddExtension and DefaultExt set, a name typed without an extension gets ".txt".
            A.Filter = "TXT File (*.txt)|*.txt";
            A.AddExtension = true;
            DialogResult result = A.ShowDialog();
            if (result == DialogResult.OK)
            {
                String Confirma = A.FileName;
                FileStream strm = new FileStream(Confirma,
                FileMode.Create, FileAccess.ReadWrite);
                // UTF8Encoding(false) writes no byte-order mark at the start of the file.
                TextWriter w = new StreamWriter(strm, new System.Text.UTF8Encoding(false));
                for (int contl = 0; contl < _list.Items.Count; contl++)
                {
                    if (_list.Items[contl].Checked)
                    {
                        // Only subitems 1 to 4 are written, and a missing subitem throws, which
                        // the catch turns into ".|". For example, an item with subitems 1 = "A"
                        // and 2 = "B" becomes "[|sp|se|pr|fz|A|B|.|.|]".
                        for (int cont = 1; cont < 5; cont++)
                        {
                            if (cont == 1)
                                w.Write("[|" + siglap + "|" + siglae + "|" + prop + "|" + faz + "|");
                            try
                            {
                                w.Write(_list.Items[contl].SubItems[cont].Text + "|");
                            }
                            catch
                            {
                                w.Write(".|");
                            }
                        }
                        w.WriteLine("]");
                    }
                }
                w.Flush();
                w.Close();
                strm.Close();
                // The confirmation appears only after the writer and stream are closed, and only
                // when the dialog returned OK.
                MessageBox.Show(Resources.men_arquivogeradoCorretamente);
            }
        }
        private void button2_Click(object sender, EventArgs e)
        {
            // The form has no control box, so this button is the only in-form way to close it
            // without exporting.
            this.Close();
        }
        #endregion
    }
}
