/*
 * Exports the checked rows of a ListView to Excel, to a space-separated text file or to an XML
 * report, with the XML layout picked by the opcao number passed to the constructor. The Generate
 * button dispatches on three exclusive radio buttons. carregaXLS and carregaArquivo treat every
 * list the same way, while carregaXML reads fixed subitem positions whose meaning depends on
 * _opcao, so the caller must pass a list whose columns match that option. Column 0 of the list is
 * never exported.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using Microsoft.Office.Interop.Excel;
using Gestor_SR_2010.Properties;
using System.Xml;
using System.Globalization;
namespace Gestor_SR_2010
{
    public class FRExportarBol : Form
    {
         private System.Windows.Forms.GroupBox groupBox1;
         private System.Windows.Forms.RadioButton radioXML;
         private System.Windows.Forms.RadioButton Radiotexto;
         private System.Windows.Forms.RadioButton radioExcel;
         private System.Windows.Forms.Button button2;
         private System.Windows.Forms.Button button1;
         private ListView _list = null;
         /// <summary>
         /// This selects the XML layout: 1 writes vaccinations, 2 treatments, 3 movements and 4
         /// registrations. Option 4 also switches the root element to animals, and any other value
         /// yields a root with no children.
         /// </summary>
         private int _opcao = 0;
         private System.Threading.Thread thisThread = System.Threading.Thread.CurrentThread;
         private System.ComponentModel.IContainer components = null;
         /// <summary>
         /// The constructor only stores the list and the option; nothing is exported until Generate
         /// is clicked.
         /// </summary>
         public FRExportarBol(ListView lt,int opcao)
        {
            InitializeComponent();
            this._list = lt;
            this._opcao = opcao;
        }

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
            if (radioXML.Checked)
            {
                this.carregaXML(this._list);
            }
        }
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Each checked item becomes one line holding its columns from 1 onward, each followed by a
        /// single space, so every line ends with a trailing space. Unchecked items write nothing.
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
                TextWriter tw = new StreamWriter(sw, new System.Text.UTF8Encoding(false));

                for (int k = 0; k < _list.Items.Count; k++)
                {
                    if (_list.Items[k].Checked)
                    {
                        for (int j = 1; j < _list.Columns.Count; j++)
                            tw.Write(_list.Items[k].SubItems[j].Text + " ");
                        tw.WriteLine("");
                    }
                }
                tw.Flush();
                tw.Close();
                sw.Close();
                MessageBox.Show(Resources.men_arquivogeradoCorretamente);
            }
        }
        /// <summary>
        /// Follows the same layout as the Excel export in FrExportar, but without per-column rules.
        /// Header cells go in row 1 wherever the first item's cell is non-empty (none for an empty
        /// list), and checked items are packed from row 2 down.
        /// </summary>
        private void carregaXLS(ListView _list)
        {
            CultureInfo currentCulture = thisThread.CurrentCulture;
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
                workBook = app.Workbooks.Add(oMissing); //documentos que devem ser abertos pelo novo livro de trabalho. Se omitido, o padrão para o número de livros de trabalho em novos livros de trabalho será usada
                sheets = app.Worksheets;
                workSheet = (Worksheet)sheets.get_Item(1); //designa o 1ºtab
                workSheet.Name = "Gestor SR";

                for (int j = 1; j < _list.Columns.Count; j++)
                {
                    range = (Range)workSheet.Cells[1, j];
                    range.Columns.Cells.Font.Bold = true;
                    range.Columns.Cells.Font.Size = 12;
                    range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                    if (_list.Items.Count > 0 && _list.Items[0].SubItems[j].Text != "")
                        range.Value2 = _list.Columns[j].Text;
                }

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
                                // Values over 14 characters get the 15-digit zero-padded format and a
                                // width of 17. Other values get a width of the header length plus 6,
                                // so a "Sexo" column becomes 10 wide. Every cell sets its column width
                                // again, so the last checked row decides the final width.
                                if (_list.Items[k].SubItems[j].Text.Length > 14)
                                {
                                    range.NumberFormat = "000000000000000";
                                    range.ColumnWidth = 17;
                                    range.Value2 = _list.Items[k].SubItems[j].Text;
                                }
                                else
                                {
                                    range.Value2 = _list.Items[k].SubItems[j].Text;
                                    range.ColumnWidth = _list.Columns[j].Text.Length + 6;
                                }
                            }
                        }
                        NumLinha++;
                    }
                }
                // Excel stays open and visible with the unsaved workbook; only the local references
                // are dropped.
                workBook = null;
                app = null;
            }
            finally
            {
                thisThread.CurrentCulture = currentCulture;
            }
            GC.Collect();
        }
        private void carregaXML(ListView _list)
        {
            SaveFileDialog o = new SaveFileDialog();
            o.DefaultExt = "xml";
            o.Filter = "XML File (*.xml)|*.xml";
            o.AddExtension = true;
            DialogResult dr = o.ShowDialog();
            if (dr == DialogResult.OK)
            {
                XmlTextWriter x = null;
                try
                {
                    // Everything from here to Close sits inside the try. Any failure, such as an
                    // unparseable birth date, therefore ends in a message box showing the
                    // exception text instead of the success message, and the file is closed.
                    x = new XmlTextWriter(o.FileName, null);
                    x.WriteStartDocument();
                    // Only option 4 gets the English root name; all other options use animales.
                    if(this._opcao==4)
                        x.WriteStartElement("animals");
                    else
                        x.WriteStartElement("animales");

                    for (int k = 0; k < _list.Items.Count; k++)
                    {
                        if (_list.Items[k].Checked)
                        {
                            switch (_opcao)
                            {
                                
                                    // dio is the subitem 1 text with every # removed. Here it is
                                    // written as an attribute, while the other options write it as
                                    // a child element.
                                    case 1: //vacina
                                    x.WriteStartElement("animal");
                                    x.WriteAttributeString("dio", _list.Items[k].SubItems[1].Text.Replace("#", ""));
                                    x.WriteStartElement("vacunas");
                                    // Subitems 3 and 4 each produce a vacuna with empty serie and
                                    // laboratorio when they are non-empty. All three vacuna
                                    // entries share the date in subitem 2.
                                    if (_list.Items[k].SubItems[3].Text != "")
                                    {
                                        x.WriteStartElement("vacuna");
                                        x.WriteAttributeString("serie", "");
                                        x.WriteAttributeString("laboratorio", "");
                                        x.WriteAttributeString("fecha_vacuna", _list.Items[k].SubItems[2].Text);
                                        x.WriteAttributeString("id", _list.Items[k].SubItems[3].Text);
                                        x.WriteEndElement();
                                    }
                                    if (_list.Items[k].SubItems[4].Text != "")
                                    {
                                        x.WriteStartElement("vacuna");
                                        x.WriteAttributeString("serie", "");
                                        x.WriteAttributeString("laboratorio", "");
                                        x.WriteAttributeString("fecha_vacuna", _list.Items[k].SubItems[2].Text);
                                        x.WriteAttributeString("id", _list.Items[k].SubItems[4].Text);
                                        x.WriteEndElement();
                                    }
                                    // The third entry takes serie from subitem 7 and laboratorio
                                    // from subitem 6. It is skipped only when subitem 5 is exactly
                                    // one space, so an empty subitem 5 still writes a vacuna with
                                    // an empty id.
                                    if (_list.Items[k].SubItems[5].Text != " ")
                                    {
                                        x.WriteStartElement("vacuna");
                                        x.WriteAttributeString("serie", _list.Items[k].SubItems[7].Text);
                                        x.WriteAttributeString("laboratorio", _list.Items[k].SubItems[6].Text);
                                        x.WriteAttributeString("fecha_vacuna", _list.Items[k].SubItems[2].Text);
                                        x.WriteAttributeString("id", _list.Items[k].SubItems[5].Text);
                                        x.WriteEndElement();
                                    }
                                    // The first call closes vacunas and the second closes animal.
                                    x.WriteEndElement();
                                    x.WriteEndElement();
                                    break;
                                    case 2: //fadegen
                                    x.WriteStartElement("animal");
                                    // Treatment rows map subitem 3 to antibiotico, subitem 4 to
                                    // antiparasitario and subitem 2 to fecha_registro, all as
                                    // child elements.
                                    x.WriteElementString("dio", _list.Items[k].SubItems[1].Text.Replace("#", ""));
                                    x.WriteElementString("antibiotico", _list.Items[k].SubItems[3].Text);
                                    x.WriteElementString("antiparasitario", _list.Items[k].SubItems[4].Text);
                                    x.WriteElementString("fecha_registro", _list.Items[k].SubItems[2].Text);
                                    x.WriteEndElement();
                                    break;
                                    case 3: //animal en guias
                                    x.WriteStartElement("animal");
                                    // Movement rows take the guia from subitem 3 and the movement
                                    // date from subitem 2.
                                    x.WriteElementString("guia", _list.Items[k].SubItems[3].Text);
                                    x.WriteElementString("fecha_movimiento", _list.Items[k].SubItems[2].Text);
                                    x.WriteElementString("dio", _list.Items[k].SubItems[1].Text.Replace("#",""));
                                    x.WriteEndElement();
                                    break;
                                    case 4: //add animal
                                    x.WriteStartElement("animal");
                                    // The id is the item's position in the whole list, not among
                                    // checked items, padded to three digits. Item 7 gives "007"
                                    // and item 1234 gives "1234", and unchecked items leave gaps
                                    // in the sequence.
                                    x.WriteElementString("id", k.ToString().PadLeft(3,'0'));
                                    x.WriteElementString("raza", _list.Items[k].SubItems[3].Text);
                                    x.WriteElementString("Proposito", _list.Items[k].SubItems[5].Text);
                                    x.WriteElementString("Sexo", _list.Items[k].SubItems[4].Text);
                                    x.WriteElementString("dio", _list.Items[k].SubItems[1].Text.Replace("#", ""));
                                    // The birth date in subitem 2 is parsed with the current
                                    // culture and rewritten as yyyy-MM-dd. Text that does not
                                    // parse throws and ends the export through the catch.
                                    x.WriteElementString("fecha_nacimiento", Convert.ToDateTime(_list.Items[k].SubItems[2].Text).ToString("yyyy-MM-dd"));
                                    // fecha_ingreso is the moment of export, not a value taken
                                    // from the list.
                                    x.WriteElementString("fecha_ingreso", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                                    x.WriteEndElement();
                                    break;
                            }
                        }
                    }
                    // This closes the root element, and Close then flushes and releases the file.
                    x.WriteEndElement();
                    x.Close();
                    MessageBox.Show("Archivo XML generado con exito!");
                }
                catch (Exception ex)
                {
                    if (x != null) x.Close();
                    MessageBox.Show(ex.Message);
                }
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioXML = new System.Windows.Forms.RadioButton();
            this.Radiotexto = new System.Windows.Forms.RadioButton();
            this.radioExcel = new System.Windows.Forms.RadioButton();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioXML);
            this.groupBox1.Controls.Add(this.Radiotexto);
            this.groupBox1.Controls.Add(this.radioExcel);
            this.groupBox1.Location = new System.Drawing.Point(8, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(268, 96);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Generar";
            // 
            // radioXML
            // 
            this.radioXML.AutoSize = true;
            this.radioXML.Location = new System.Drawing.Point(25, 69);
            this.radioXML.Name = "radioXML";
            this.radioXML.Size = new System.Drawing.Size(141, 17);
            this.radioXML.TabIndex = 8;
            this.radioXML.Text = "Formato en XML (*.XML)";
            this.radioXML.UseVisualStyleBackColor = true;
            // 
            // Radiotexto
            // 
            this.Radiotexto.AutoSize = true;
            this.Radiotexto.Location = new System.Drawing.Point(25, 46);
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
            this.radioExcel.Location = new System.Drawing.Point(25, 22);
            this.radioExcel.Name = "radioExcel";
            this.radioExcel.Size = new System.Drawing.Size(151, 17);
            this.radioExcel.TabIndex = 6;
            this.radioExcel.TabStop = true;
            this.radioExcel.Text = "Formato en EXCEL (*.XLS)";
            this.radioExcel.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(199, 114);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 11;
            this.button2.Text = "&Cancelar";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(118, 114);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 10;
            this.button1.Text = "&Generar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FRExportarBol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 143);
            this.ControlBox = false;
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.MinimizeBox = false;
            this.Name = "FRExportarBol";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Generar Formatos";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        
    }
}
