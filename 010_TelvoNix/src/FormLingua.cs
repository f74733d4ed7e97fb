/*
 * Lets the user edit the translations held in TabellaLingua. Load builds five fixed-width columns,
 * one per language, then CaricaListaDBLingua fills one list row per table row and keeps each row's
 * IDLingua in its Tag. Selecting a row copies its five texts into the Italian label and the four
 * text boxes, puts the ID in LabelTxtITA.Tag and shows ButtonSalva. Saving looks the row up by
 * that ID, writes the four non-Italian texts back and reloads the list. LabelTxtITA.Tag is the
 * only state passed from the selection handler to the save handler.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TelvoNix
{
    public partial class FormLingua
    {

        // This call is required by the designer.
        public FormLingua()
        {
            // The Load handler adds the columns and rows; it runs when the form is first shown,
            // after InitializeComponent has created the controls.
            Load += FormLingua_Load;
            InitializeComponent();
        }

        private void FormLingua_Load(object sender, EventArgs e)
        {
            ColumnHeader RetitemX;
            ColumnHeader RetitemA;
            ColumnHeader RetitemS;
            ColumnHeader RetitemD;
            ColumnHeader RetitemF;

            // Translate form
            ButtonSalva.Text = ModuloGenerale.ReadDBString(125);

            // Listview
            RetitemX = new ColumnHeader();
            RetitemA = new ColumnHeader();
            RetitemS = new ColumnHeader();
            RetitemD = new ColumnHeader();
            RetitemF = new ColumnHeader();
            // Five columns of 211 pixels make 1055, which fits in the list's 1082-pixel width;
            // ColumnWidthChanging keeps these widths fixed.
            RetitemX.Width = 211;
            RetitemA.Width = 211;
            RetitemS.Width = 211;
            RetitemD.Width = 211;
            RetitemF.Width = 211;
            // Every header starts with the same ReadDBString(1) text. The column order, Italian,
            // English, German, French, Spanish, matches Lingua1 to Lingua5 and the SubItems
            // indexes 1 to 4 read on selection.
            RetitemX.Text = ModuloGenerale.ReadDBString(1) + ": Italiano";
            RetitemA.Text = ModuloGenerale.ReadDBString(1) + ": English";
            RetitemS.Text = ModuloGenerale.ReadDBString(1) + ": Deutsch";
            RetitemD.Text = ModuloGenerale.ReadDBString(1) + ": Français";
            RetitemF.Text = ModuloGenerale.ReadDBString(1) + ": Español";
            ListView1.Columns.Add(RetitemX);
            ListView1.Columns.Add(RetitemA);
            ListView1.Columns.Add(RetitemS);
            ListView1.Columns.Add(RetitemD);
            ListView1.Columns.Add(RetitemF);
            CaricaListaDBLingua();
        }


        /// <summary>
        /// Clears the list and the editing fields, resets the selected ID to 0, then reads every
        /// row of TabellaLingua into the list. It is called from Load and again after each save
        /// attempt.
        /// </summary>
        public void CaricaListaDBLingua()
        {
            ADODB.Recordset xRs = new ADODB.Recordset();
            string xsql;
            // Each row overwrites slots 0 to 4 before a new ListViewItem is built from the array.
            string[] vetDB = new string[6];
            try
            {
                ListView1.Items.Clear();
                ListView1.Refresh();
                LabelTxtITA.Text = "";
                // A Tag of 0 means no row is selected; together with hiding ButtonSalva at the
                // end, this stops a save until a row is picked.
                LabelTxtITA.Tag = 0;
                TextBoxENG.Text = "";
                TextBoxSPA.Text = "";
                TextBoxFRA.Text = "";
                TextBoxGER.Text = "";

                xsql = "SELECT * FROM TabellaLingua";
                xRs.Open(xsql, ModuloGenerale.DBConnection, ADODB.CursorTypeEnum.adOpenDynamic, ADODB.LockTypeEnum.adLockOptimistic, -1);
                // BOF and EOF both true means the table has no rows, and the list stays empty.
                if (xRs.BOF & xRs.EOF)
                {
                }
                else
                {
                    while (!xRs.EOF)
                    {
                        // A DBNull column becomes an empty string, so every row shows five texts.
                        if (Information.IsDBNull(RuntimeHelpers.GetObjectValue(xRs.Fields["Lingua1"].Value)))
                        {
                            vetDB[0] = "";
                        }
                        else
                        {
                            vetDB[0] = Conversions.ToString(xRs.Fields["Lingua1"].Value);
                        }
                        if (Information.IsDBNull(RuntimeHelpers.GetObjectValue(xRs.Fields["Lingua2"].Value)))
                        {
                            vetDB[1] = "";
                        }
                        else
                        {
                            vetDB[1] = Conversions.ToString(xRs.Fields["Lingua2"].Value);
                        }
                        if (Information.IsDBNull(RuntimeHelpers.GetObjectValue(xRs.Fields["Lingua3"].Value)))
                        {
                            vetDB[2] = "";
                        }
                        else
                        {
                            vetDB[2] = Conversions.ToString(xRs.Fields["Lingua3"].Value);
                        }
                        if (Information.IsDBNull(RuntimeHelpers.GetObjectValue(xRs.Fields["Lingua4"].Value)))
                        {
                            vetDB[3] = "";
                        }
                        else
                        {
                            vetDB[3] = Conversions.ToString(xRs.Fields["Lingua4"].Value);
                        }
                        if (Information.IsDBNull(RuntimeHelpers.GetObjectValue(xRs.Fields["Lingua5"].Value)))
                        {
                            vetDB[4] = "";
                        }
                        else
                        {
                            vetDB[4] = Conversions.ToString(xRs.Fields["Lingua5"].Value);
                        }

                        var retRigaLista = new ListViewItem(vetDB);
                        // IDLingua is kept on the item so that a save can find the table row by
                        // key, not by list position.
                        retRigaLista.Tag = RuntimeHelpers.GetObjectValue(xRs.Fields["IDLingua"].Value);
                        ListView1.Items.Add(retRigaLista);
                        xRs.MoveNext();
                    }
                }

                xRs.Close();
                ButtonSalva.Visible = false;
            }
            catch (Exception ex)
            {
                // Any error is shown in a message box; rows read before the failure stay in the
                // list.
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
        }

        private void ListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndexChanged also fires while the selection is empty, for instance
                // between leaving one row and reaching the next. SelectedItems[0] then throws, the
                // empty catch swallows it, and the fields keep their last values. Rows whose Tag
                // converts to an empty string are ignored.
                if (Operators.CompareString(Conversions.ToString(ListView1.SelectedItems[0].Tag), "", false) != 0)
                {
                    LabelTxtITA.Text = ListView1.SelectedItems[0].Text;
                    TextBoxENG.Text = ListView1.SelectedItems[0].SubItems[1].Text;
                    TextBoxGER.Text = ListView1.SelectedItems[0].SubItems[2].Text;
                    TextBoxFRA.Text = ListView1.SelectedItems[0].SubItems[3].Text;
                    TextBoxSPA.Text = ListView1.SelectedItems[0].SubItems[4].Text;
                    // This ID is what ButtonSalva_Click uses to find the row to update.
                    LabelTxtITA.Tag = RuntimeHelpers.GetObjectValue(ListView1.SelectedItems[0].Tag);
                    ButtonSalva.Visible = true;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void ButtonSalva_Click(object sender, EventArgs e)
        {
            // InStr returns a 1-based position, or 0 if ';' is absent. With "a;b" in the English
            // box the expression is 2|0|0|0 = 2, so the save is refused with message 137.
            if ((Strings.InStr(TextBoxENG.Text, ";", CompareMethod.Binary) | Strings.InStr(TextBoxGER.Text, ";", CompareMethod.Binary) | Strings.InStr(TextBoxFRA.Text, ";", CompareMethod.Binary) | Strings.InStr(TextBoxSPA.Text, ";", CompareMethod.Binary)) != 0)
            {
                Interaction.MsgBox(ModuloGenerale.ReadDBString(137), MsgBoxStyle.OkOnly, ModuloGenerale.ReadDBString(43));
                return;
            }

            ADODB.Recordset xRs = new ADODB.Recordset();
            string xsql = "";
            try
            {
                // The Tag is converted to a long, so the query always gets a number; if no row has
                // that ID, BOF and EOF are both true and nothing is written.
                xsql = "SELECT * FROM TabellaLingua WHERE IDLingua=" + Conversions.ToString(Conversions.ToLong(LabelTxtITA.Tag));
                xRs.Open(xsql, ModuloGenerale.DBConnection, ADODB.CursorTypeEnum.adOpenDynamic, ADODB.LockTypeEnum.adLockOptimistic, -1);
                if (!((xRs.BOF & xRs.EOF)))
                {
                    // Only Lingua2 to Lingua5 are written back. The Italian text in Lingua1 is
                    // shown in a read-only label and never changed here.
                    xRs.Fields["Lingua2"].Value = TextBoxENG.Text;
                    xRs.Fields["Lingua3"].Value = TextBoxGER.Text;
                    xRs.Fields["Lingua4"].Value = TextBoxFRA.Text;
                    xRs.Fields["Lingua5"].Value = TextBoxSPA.Text;
                    xRs.Update(Type.Missing, Type.Missing);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                // Pending field values are discarded only when the recordset is open and in edit
                // mode, before the error message appears.
                if (xRs.State == (int)ADODB.ObjectStateEnum.adStateOpen && xRs.EditMode != ADODB.EditModeEnum.adEditNone)
                {
                    xRs.CancelUpdate();
                }
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
            }
            finally
            {
                // The recordset is closed after success and after failure alike, but only if it
                // actually opened.
                if (xRs.State == (int)ADODB.ObjectStateEnum.adStateOpen)
                {
                    xRs.Close();
                }
            }
            // The reload runs even after a failed save. It clears the text boxes and hides
            // ButtonSalva, so any unsaved edits are lost.
            CaricaListaDBLingua();
        }

        private void ListView1_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // Cancelling the change and restoring the current width keeps every column at the
            // width set in Load.
            e.Cancel = true;
            e.NewWidth = ListView1.Columns[e.ColumnIndex].Width;
        }
    }
}
