/*
 * Exports the checked rows of a ListView, handed in at construction, either to a new visible Excel
 * workbook or to a fixed-width text file chosen by the user. The Generate button reads the
 * two radio buttons and calls carregaXLS or carregaArquivo with the stored list. The only other
 * state the form holds is the thread it was built on, whose culture the Excel path swaps for the
 * duration of the export. Both paths skip list column 0 and walk the columns from 1 upward.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.Office.Interop.Excel;
using Gestor_SR_2010.Properties;
using System.IO;
using System.Globalization;

namespace Gestor_SR_2010
{
    public class FrExportar : Form
    {
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.RadioButton radioExcel;
        private System.Windows.Forms.RadioButton Radiotexto;
        private System.Windows.Forms.GroupBox groupBox1;
        private ListView _list = null;
        /// <summary>
        /// This is captured when the form is built, so carregaXLS can swap and later restore the
        /// culture of the thread the form runs on.
        /// </summary>
        private System.Threading.Thread thisThread = System.Threading.Thread.CurrentThread;
        private System.ComponentModel.IContainer components = null;
        public FrExportar(ListView lt)
        {
 
            InitializeComponent();
            this._list = lt;
        }
       
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both checks run, but the radio buttons are exclusive, so at most one export happens per
        /// click. Excel is the one checked by default.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
                if (Radiotexto.Checked)
                {
                    this.carregaArquivo(this._list);
                }
                if (radioExcel.Checked)
                {
                    this.carregaXLS(this._list);
                }
        }
         private void carregaXLS(ListView _list)
        {
             CultureInfo currentCulture = thisThread.CurrentCulture;
             // The Excel calls run under en-US, and the saved culture is put back when the method
             // ends, also when an Excel call fails.
             thisThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                int NumLinha = 0;
                Microsoft.Office.Interop.Excel.Application app = null;
                Workbook workBook = null;
                Worksheet workSheet = null;
                Sheets sheets = null;
                Range range = null;
                object oMissing = Missing.Value; 
                //inicializar o Excell
                app = new ApplicationClass();
                app.Visible = true;// mostrar ao utilizador
                app.UserControl = true;
                object oMode = Missing.Value;
                workBook = app.Workbooks.Add(oMissing); 
                sheets = app.Worksheets;
                workSheet = (Worksheet)sheets.get_Item(1); 
                workSheet.Name = "Gestor SR";

                // carrega cabeçalho
                for (int j = 1; j < _list.Columns.Count; j++)
                {
                    // List column j goes to sheet column j, so list column 1 lands in column A and
                    // column 0 is left out. The header text is written only where the first item's
                    // cell in that column is non-empty, so an empty list gets no header.
                    range = (Range)workSheet.Cells[1, j];
                    range.Columns.Cells.Font.Bold = true;
                    range.Columns.Cells.Font.Size = 12;
                    range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    if (_list.Items.Count > 0 && _list.Items[0].SubItems[j].Text != "")
                        range.Value2 = _list.Columns[j].Text;
                }

                // NumLinha counts only checked items, so checked rows are packed under the header
                // without gaps. For example, if items 0 and 2 are checked, they go to rows 2 and 3.
                for (int k = 0; k < _list.Items.Count; k++)
                {
                    if (_list.Items[k].Checked)
                    {
                        for (int j = 1; j < _list.Columns.Count; j++)
                        {
                            if (_list.Items[k].Checked)
                            {
                                range = (Range)workSheet.Cells[NumLinha + 2, j];
                                range.HorizontalAlignment = XlHAlign.xlHAlignCenter;

                                // A value longer than 14 characters gets a 15-digit zero-padded number
                                // format and a width of 15. This runs before the header-name checks
                                // below, which may then overwrite both the value and the width.
                                if (_list.Items[k].SubItems[j].Text.Length > 14)
                                {
                                    range.NumberFormat = "000000000000000";
                                    range.ColumnWidth = 15;
                                    range.Value2 = _list.Items[k].SubItems[j].Text;
                                }

                                // A value is written only for these named columns or for values over
                                // 14 characters. Any other column stays empty on the sheet.
                                if (_list.Columns[j].Text == "Fecha")
                                {
                                    range.Value2 = _list.Items[k].SubItems[j].Text;
                                    range.ColumnWidth = 10;
                                }
                                if (_list.Columns[j].Text == "Data")
                                {
                                    range.Value2 = _list.Items[k].SubItems[j].Text;
                                    range.ColumnWidth = 10;
                                }
                                if (_list.Columns[j].Text == "Hora")
                                {
                                    range.ColumnWidth = 10;
                                    range.Value2 = _list.Items[k].SubItems[j].Text;
                                }
                                if (_list.Columns[j].Text == "Dicose")
                                {
                                    range.ColumnWidth = 10;
                                    range.Value2 = _list.Items[k].SubItems[j].Text;
                                }
                                if (_list.Columns[j].Text == "Tipo certificado")
                                {
                                    try
                                    {
                                        // Keeps the first two characters. A value shorter than two
                                        // makes Substring throw, and the empty catch leaves the cell
                                        // without it while the width is still set.
                                        range.Value2 = _list.Items[k].SubItems[j].Text.Substring(0, 2); //e para cortar!!!!!!!!!!!!
                                    }
                                    catch
                                    {
                                    }
                                    range.ColumnWidth = 10;

                                }
                                if (_list.Columns[j].Text == "Sexo")
                                {
                                    range.Value2 = _list.Items[k].SubItems[j].Text;
                                    range.ColumnWidth = 10;
                                }
                                if (_list.Columns[j].Text == "Detalle")
                                {
                                    range.Value2 = _list.Items[k].SubItems[j].Text;
                                    range.ColumnWidth = 20;
                                }
                                if (_list.Columns[j].Text == "Detalhe")
                                {
                                    range.Value2 = _list.Items[k].SubItems[j].Text;
                                    range.ColumnWidth = 20;
                                }

                            }
                        }
                        NumLinha++;
                    }
                }
                // The workbook stays open in the visible Excel window for the user to save. Only the
                // local references are dropped before the culture is restored and a collection is
                // forced.
                workBook = null;
                app = null;

            }
            finally
            {
                thisThread.CurrentCulture = currentCulture;
            }
            GC.Collect();

        }

         /// <summary>
         /// Writes one line per checked list item, with each column from 1 onward padded on the right to 20
         /// characters, so "ABC" becomes "ABC" plus 17 spaces. Longer values are written whole and
         /// push later columns out of alignment.
         /// </summary>
         private void carregaArquivo(ListView _list)
         {
             SaveFileDialog o = new SaveFileDialog();
             o.DefaultExt = "txt";
             o.Filter = "TXT File (*.txt)|*.txt";
             o.AddExtension = true;
             DialogResult dr = o.ShowDialog();
             if (dr == DialogResult.OK)
             {
                 string s = o.FileName;
                 FileStream sw = new FileStream(s, System.IO.FileMode.Create,FileAccess.ReadWrite);
                 // UTF-8 without a byte order mark keeps accented letters as they are.
                 TextWriter tw = new StreamWriter(sw,new System.Text.UTF8Encoding(false));

                 for (int k = 0; k < _list.Items.Count; k++)
                 {
                     for (int j = 1; j < _list.Columns.Count; j++)
                     {
                         if (_list.Items[k].Checked)
                             tw.Write(_list.Items[k].SubItems[j].Text.PadRight(20,' ')); //padleft-padright  para encher os epeços       
                     }
                     if (_list.Items[k].Checked)
                         tw.WriteLine();
                 }
                 tw.Flush();
                 tw.Close();
                 sw.Close();
                 MessageBox.Show(Resources.men_arquivogeradoCorretamente);
             }
         }

         protected override void Dispose(bool disposing)
         {
             if (disposing && (components != null))
             {
                 components.Dispose();
             }
             base.Dispose(disposing);
         }

         private void InitializeComponent()
         {
             System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrExportar));
             this.button1 = new System.Windows.Forms.Button();
             this.button2 = new System.Windows.Forms.Button();
             this.radioExcel = new System.Windows.Forms.RadioButton();
             this.Radiotexto = new System.Windows.Forms.RadioButton();
             this.groupBox1 = new System.Windows.Forms.GroupBox();
             this.SuspendLayout();
             // 
             // button1
             // 
             resources.ApplyResources(this.button1, "button1");
             this.button1.Name = "button1";
             this.button1.UseVisualStyleBackColor = true;
             this.button1.Click += new System.EventHandler(this.button1_Click);
             // 
             // button2
             // 
             resources.ApplyResources(this.button2, "button2");
             this.button2.Name = "button2";
             this.button2.UseVisualStyleBackColor = true;
             this.button2.Click += new System.EventHandler(this.button2_Click);
             // 
             // radioExcel
             // 
             resources.ApplyResources(this.radioExcel, "radioExcel");
             this.radioExcel.Checked = true;
             this.radioExcel.Name = "radioExcel";
             this.radioExcel.TabStop = true;
             this.radioExcel.UseVisualStyleBackColor = true;
             // 
             // Radiotexto
             // 
             resources.ApplyResources(this.Radiotexto, "Radiotexto");
             this.Radiotexto.Name = "Radiotexto";
             this.Radiotexto.UseVisualStyleBackColor = true;
             // 
             // groupBox1
             // 
             resources.ApplyResources(this.groupBox1, "groupBox1");
             this.groupBox1.Name = "groupBox1";
             this.groupBox1.TabStop = false;
             // 
             // FrExportar
             // 
             resources.ApplyResources(this, "$this");
             this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
             this.ControlBox = false;
             this.Controls.Add(this.Radiotexto);
             this.Controls.Add(this.radioExcel);
             this.Controls.Add(this.button2);
             this.Controls.Add(this.button1);
             this.Controls.Add(this.groupBox1);
             this.MaximizeBox = false;
             this.MinimizeBox = false;
             this.Name = "FrExportar";
             this.ResumeLayout(false);
             this.PerformLayout();
         }

    }
}
