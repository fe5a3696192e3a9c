using System;
using System.Data;
using System.Windows.Forms;

namespace MyNotepad
{
    public partial class Default : Form
    {
        /// <summary>
        /// The open document's DocId; 0 while the document has not been saved.
        /// </summary>
        int DocId = 0;
        /// <summary>
        /// The open document's title as last read or saved, so that 保存 knows whether the title
        /// changed.
        /// </summary>
        string DocTitle = "";
        /// <summary>
        /// Gives the listed documents; kept so that the list can be listed again after a change.
        /// </summary>
        Func<DataTable> listDocs;

        public Default()
        {
            InitializeComponent();
            tbxContent.Font = Fixedsys.GetFixedsysFont();
            cbxType.SelectedIndex = 0;
            ShowDocs(db.GetDoc);
        }

        /// <summary>
        /// db tells a failure with a null table, which is told here instead of listed.
        /// </summary>
        private void ShowDocs(Func<DataTable> docs)
        {
            listDocs = docs;
            DataTable dt = docs();
            if (dt == null)
            {
                MessageBox.Show("无法读取文档列表。");
            }
            else
            {
                dgvDocs.DataSource = dt;
            }
        }

        private void menuNew_Click(object sender, EventArgs e)
        {
            tbxTitle.Text = "";
            tbxContent.Text = "";
            DocId = 0;
            DocTitle = "";
        }

        private void menuSave_Click(object sender, EventArgs e)
        {
            if (DocId == 0)
            {
                DocId = db.InsertDocTran(tbxTitle.Text, tbxContent.Text, DateTime.Now.ToString());
            }
            else if (tbxTitle.Text == DocTitle)
            {
                db.UpdateDocTran(tbxContent.Text, DocId);
            }
            else
            {
                db.UpdateDocTran(tbxTitle.Text, tbxContent.Text, DocId);
            }
            DocTitle = tbxTitle.Text;
            ShowDocs(listDocs);
        }

        private void menuRename_Click(object sender, EventArgs e)
        {
            db.UpdateDocTitle(tbxTitle.Text, DateTime.Now.ToString(), DocId);
            DocTitle = tbxTitle.Text;
            ShowDocs(listDocs);
        }

        private void menuDelete_Click(object sender, EventArgs e)
        {
            // A tick still being edited in the list is written to its row first. Only the lists of
            // all documents and of a search have the Selected column.
            dgvDocs.EndEdit();
            DataTable dt = (DataTable)dgvDocs.DataSource;
            if (dt.Columns.Contains("Selected"))
            {
                foreach (DataRow row in dt.Rows)
                {
                    if ((bool)row["Selected"]) db.DeleteDocTran((int)row["DocId"]);
                }
            }
            ShowDocs(listDocs);
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void menuFound_Click(object sender, EventArgs e)
        {
            // Found reads tbxContent through its Owner, so it is shown owned by this window.
            new Found().Show(this);
        }

        private void menuSetupFont_Click(object sender, EventArgs e)
        {
            if (!Fixedsys.SetupFont())
            {
                MessageBox.Show("字体安装失败。");
            }
        }

        private void menuAllDocs_Click(object sender, EventArgs e)
        {
            ShowDocs(db.GetDoc);
        }

        private void menuRecentDocs_Click(object sender, EventArgs e)
        {
            ShowDocs(db.GetRecentDoc);
        }

        private void menuHotDocs_Click(object sender, EventArgs e)
        {
            ShowDocs(db.GetHotDoc);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            ShowDocs(() => db.GetDocs(tbxKey.Text, cbxType.SelectedIndex));
        }

        private void dgvDocs_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on a column header has no row.
            if (e.RowIndex < 0) return;
            int docId = (int)dgvDocs.Rows[e.RowIndex].Cells["DocId"].Value;
            DataRow doc = db.GetDoc(docId).Rows[0];
            DocId = docId;
            DocTitle = tbxTitle.Text = doc["DocTitle"].ToString();
            tbxContent.Text = doc["Content"].ToString();
            db.OpenCount(docId);
        }
    }
}
