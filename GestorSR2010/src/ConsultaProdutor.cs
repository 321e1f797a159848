/*
 * Lists the producers kept in proprietario.xml; the one chosen (double click or Aceptar) leaves
 * its sigla in siglap for the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Gestor_SR_2010
{
    /// <summary>
    /// Builds the layout first, then reads the XML file from the program folder into a DataSet and
    /// turns each row of its first table into a four-column list row. Double click and Aceptar
    /// share one handler, which closes the form.
    /// </summary>
    public class ConsultaProdutor : Form
    {
        public static string siglap = string.Empty;

        private ListView listProdutores;
        private ColumnHeader columnSiglaProp;
        private ColumnHeader columnSiglaEsta;
        private ColumnHeader columnNome;
        private ColumnHeader columnFaz;
        private Button btAceptar;
        private System.ComponentModel.IContainer components = null;

        public ConsultaProdutor()
        {
            InitializeComponent();
            DataSet ds = new DataSet();
            ds.ReadXml(Application.StartupPath + @"\proprietario.xml");
            // Only the first table is used, and each row must have the siglaprop, siglaesta, nome
            // and faz columns or the indexer throws.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ListViewItem item = new ListViewItem(dr["siglaprop"].ToString());
                item.SubItems.Add(dr["siglaesta"].ToString());
                item.SubItems.Add(dr["nome"].ToString());
                item.SubItems.Add(dr["faz"].ToString());
                listProdutores.Items.Add(item);
            }
        }

        private void btAceptar_Click(object sender, EventArgs e)
        {
            // With MultiSelect off, at most one row can be selected. With none selected, the
            // static field keeps its previous value and the form still closes.
            if (listProdutores.SelectedItems.Count > 0)
                siglap = listProdutores.SelectedItems[0].Text;
            this.Close();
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
            this.listProdutores = new System.Windows.Forms.ListView();
            this.columnSiglaProp = new System.Windows.Forms.ColumnHeader();
            this.columnSiglaEsta = new System.Windows.Forms.ColumnHeader();
            this.columnNome = new System.Windows.Forms.ColumnHeader();
            this.columnFaz = new System.Windows.Forms.ColumnHeader();
            this.btAceptar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listProdutores
            // 
            this.listProdutores.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnSiglaProp,
            this.columnSiglaEsta,
            this.columnNome,
            this.columnFaz});
            this.listProdutores.FullRowSelect = true;
            this.listProdutores.HideSelection = false;
            this.listProdutores.Location = new System.Drawing.Point(8, 8);
            this.listProdutores.MultiSelect = false;
            this.listProdutores.Name = "listProdutores";
            this.listProdutores.Size = new System.Drawing.Size(468, 220);
            this.listProdutores.TabIndex = 0;
            this.listProdutores.View = System.Windows.Forms.View.Details;
            this.listProdutores.DoubleClick += new System.EventHandler(this.btAceptar_Click);
            // 
            // columnSiglaProp
            // 
            this.columnSiglaProp.Text = "Sigla Propietario";
            this.columnSiglaProp.Width = 100;
            // 
            // columnSiglaEsta
            // 
            this.columnSiglaEsta.Text = "Sigla Establecimiento";
            this.columnSiglaEsta.Width = 120;
            // 
            // columnNome
            // 
            this.columnNome.Text = "Propietario";
            this.columnNome.Width = 120;
            // 
            // columnFaz
            // 
            this.columnFaz.Text = "Establecimiento";
            this.columnFaz.Width = 120;
            // 
            // btAceptar
            // 
            this.btAceptar.Location = new System.Drawing.Point(401, 234);
            this.btAceptar.Name = "btAceptar";
            this.btAceptar.Size = new System.Drawing.Size(75, 23);
            this.btAceptar.TabIndex = 1;
            this.btAceptar.Text = "&Aceptar";
            this.btAceptar.UseVisualStyleBackColor = true;
            this.btAceptar.Click += new System.EventHandler(this.btAceptar_Click);
            // 
            // ConsultaProdutor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 264);
            this.Controls.Add(this.btAceptar);
            this.Controls.Add(this.listProdutores);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConsultaProdutor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Productores";
            this.ResumeLayout(false);
        }
    }
}
