/*
 * Saves an import mapping profile from the form's controls into the local database when the save
 * button is clicked. It first rejects an empty name, then looks up existing headers with the same
 * name in verialayar, with kaydetMenu choosing create (1) or edit (2). Inside one transaction it
 * removes the profile selected in c1FlexGrid1 when editing, inserts a new header, reads its
 * identity and writes one verialayar2 row for each control not left on the yok label. The text of
 * comboBox_tur picks which control set is written: the u_ keys or the c_ keys. On success the list
 * is reloaded through sorgu and the menu is left through button_menudencik_Click; on failure a
 * localized message shows the exception text.
 */
namespace WeldaFen
{
    using System;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    public partial class FormExcelVeriAl : Form
    {
        /// <summary>
        /// Saves the mapping profile typed on the form, as a new profile when kaydetMenu is 1 or as
        /// a replacement for the profile selected in c1FlexGrid1 when kaydetMenu is 2. A profile is
        /// one verialayar header row plus one verialayar2 row for each mapped field. The deletes
        /// and inserts all run in one transaction, so a failure partway leaves the stored profile
        /// as it was before the click.
        /// </summary>
        private void button_kaydetcik_Click(object sender, EventArgs e)
        {
            // The connection is declared here but created only in the else branch, so a click with
            // an empty name never opens a database connection.
            SqlConnection baglanti;
            // Only a completely empty name is rejected here. A name made only of spaces passes
            // this check and is stored as typed.
            if (this.textBox_ayaradi.Text == "")
            {
                // All user-facing text comes from Zalsatia.dil by section and key, here the
                // FormExcelVeriAl section. The wording therefore follows the current language, and
                // Zalsatia.programadi supplies the dialog title.
                MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj1"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Focus puts the caret back in the empty name box. The rest of the method is in
                // the else branch, so nothing else runs for this click.
                this.textBox_ayaradi.Focus();
            }
            else
            {
                // The busy cursor is shown before connecting because opening can wait up to the 30
                // second connect timeout in the connection string while LocalDB starts and
                // attaches the file.
                Cursor.Current = Cursors.WaitCursor;
                // Each save opens its own connection to the LocalDB file under the data folder
                // next to the executable. The instance name comes from Zalsatia.instanceName, so
                // it has to be set before this runs.
                baglanti = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                // Open runs before any try block. The connection then stays open for the name
                // lookup and the whole transaction, and the refusal, catch and success paths below
                // each close it themselves.
                baglanti.Open();
                Cursor.Current = Cursors.WaitCursor;
                // Receives the header rows whose name equals the typed one. Only its row count is
                // read below; in edit mode that count decides whether the grid's current name must
                // also match.
                System.Data.DataTable dataTable = new System.Data.DataTable();
                // Looks up existing headers with the same name. Whether "Abc" and "abc" count as
                // the same name depends on the collation of the adi column, because the comparison
                // happens in SQL Server.
                SqlDataAdapter adapter = new SqlDataAdapter("select adi from verialayar where adi = @adi", baglanti);
                // The name is sent as a parameter value rather than spliced into the SQL text, so
                // a name containing an apostrophe, such as "Stock's list", is compared as typed
                // instead of ending the SQL string.
                adapter.SelectCommand.Parameters.AddWithValue("@adi", this.textBox_ayaradi.Text);
                // Fill leaves an already open connection open, so baglanti is still usable for the
                // transaction that follows.
                adapter.Fill(dataTable);
                // In create mode any existing profile with this name blocks the save. Nothing has
                // been written yet, so closing the connection is the only cleanup needed.
                if ((this.kaydetMenu == 1) && (dataTable.Rows.Count > 0))
                {
                    // The lookup objects and the connection are released before the warning, so no
                    // connection stays open while the modal dialog waits for the user.
                    dataTable.Dispose();
                    adapter.Dispose();
                    baglanti.Close();
                    // The cursor is reset before MessageBox.Show so the pointer looks normal while
                    // the dialog is up.
                    Cursor.Current = Cursors.Default;
                    // mesaj2 is also used for the edit-mode name conflict below, so both refusals
                    // show the same text to the user.
                    MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // After the warning the method ends. The form keeps the typed values and
                    // kaydetMenu is unchanged, so the user can pick another name and click again.
                    this.textBox_ayaradi.Focus();
                }
                else
                {
                    // In edit mode a name match is allowed only when it is the profile being
                    // edited. For example, saving "Stock" over the selected row "Stock" passes,
                    // but renaming it to the name of another profile is refused. c1FlexGrid1.Row
                    // must point at the profile being edited.
                    if (this.kaydetMenu == 2)
                    {
                        // No matching row means the name is free, so the edit goes ahead without
                        // looking at the grid. For example, renaming the selected "Stock" to an
                        // unused "Stock2" goes straight to the transaction.
                        if (dataTable.Rows.Count > 0)
                        {
                            // The grid cell at the current row and the adi column is turned into
                            // text and compared with ==, which is exact and case-sensitive. The
                            // SQL lookup above follows the column collation instead.
                            if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "adi"].ToString() != this.textBox_ayaradi.Text)
                            {
                                // Nothing has been written at this point, so only the lookup
                                // objects and the connection need releasing before the same
                                // duplicate-name warning as in create mode.
                                dataTable.Dispose();
                                adapter.Dispose();
                                baglanti.Close();
                                Cursor.Current = Cursors.Default;
                                MessageBox.Show(Zalsatia.dil.Get("FormExcelVeriAl", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                this.textBox_ayaradi.Focus();
                                // The explicit return is needed because this refusal sits inside
                                // the else branch. Without it, control would fall through into the
                                // transaction and save anyway.
                                return;
                            }
                        }
                    }
                    // Everything from here until Commit is one unit. If any command throws, the
                    // catch block disposes the uncommitted transaction and SqlClient rolls it
                    // back. The old profile deleted in edit mode then comes back with its original
                    // id.
                    SqlTransaction transaction = baglanti.BeginTransaction();
                    // All five commands are created before either try, so the catch blocks can
                    // dispose each one whichever step failed.
                    SqlCommand command = new SqlCommand();
                    SqlCommand command2 = new SqlCommand();
                    // command3 starts as a placeholder. Each mapped field replaces it with a fresh
                    // command, so at any moment it refers to the command created most recently.
                    SqlCommand command3 = new SqlCommand();
                    // command4 and command5 carry the edit-mode deletes of the header and its
                    // detail rows. In create mode they are never executed but are still disposed
                    // on every exit path.
                    SqlCommand command4 = new SqlCommand();
                    SqlCommand command5 = new SqlCommand();
                    // The record type is found by comparing the visible combo text with the
                    // localized label, so the combo items and the dil strings must match exactly.
                    // The value stored in tur is the language-independent letter instead.
                    if (this.comboBox_tur.Text == Zalsatia.dil.Get("FormExcelVeriAl", "tur_urun"))
                    {
                        // Every statement of the product save is inside this try. An exception
                        // from a delete, an insert, the identity read or a conversion therefore
                        // lands in the catch block below.
                        try
                        {
                            // An edit deletes the old header and all of its detail rows and then
                            // inserts fresh ones. The edited profile therefore gets a new id, and
                            // anything holding the old id no longer finds it.
                            if (this.kaydetMenu == 2)
                            {
                                // Both deletes use the same connection and transaction as the
                                // inserts that follow, so the replacement is atomic: either all of
                                // them take effect or none does.
                                command4.Connection = baglanti;
                                command4.CommandText = "delete from verialayar where id = @id";
                                // The grid id is passed as text. SQL Server converts it when it
                                // compares it with the id column.
                                command4.Parameters.AddWithValue("@id", this.c1FlexGrid1[this.c1FlexGrid1.Row, "id"].ToString());
                                // SqlClient throws InvalidOperationException when a command runs
                                // on a connection with a pending local transaction and its
                                // Transaction property is not set. That is why every command in
                                // this method gets the transaction assigned before it executes.
                                command4.Transaction = transaction;
                                // The affected-row count is ignored. If the selected id is already
                                // gone, zero rows are deleted and the save still goes on, so the
                                // edit then behaves like a create.
                                command4.ExecuteNonQuery();
                                command5.Connection = baglanti;
                                // Detail rows are matched by anaid, the header id. Removing them
                                // with the header means no orphaned mapping rows are left for the
                                // old id.
                                command5.CommandText = "delete from verialayar2 where anaid = @anaid";
                                // The grid id is read again instead of being kept in a variable,
                                // so c1FlexGrid1.Row must still point at the same row. Nothing
                                // between the two deletes touches the grid.
                                command5.Parameters.AddWithValue("@anaid", this.c1FlexGrid1[this.c1FlexGrid1.Row, "id"].ToString());
                                command5.Transaction = transaction;
                                command5.ExecuteNonQuery();
                            }
                            // The header insert runs after the deletes, so in edit mode the new
                            // header is created while the old one is already gone inside the
                            // transaction.
                            command.Connection = baglanti;
                            command.CommandText = "insert into verialayar (tur,adi) values (@tur,@adi)";
                            // "u" marks a product profile, and every detail key written in this
                            // branch starts with "u_".
                            command.Parameters.AddWithValue("@tur", "u");
                            // The name is stored exactly as typed, with no trimming, from the same
                            // text box that the duplicate lookup used.
                            command.Parameters.AddWithValue("@adi", this.textBox_ayaradi.Text);
                            command.Transaction = transaction;
                            // The header must be inserted before the identity is read, because
                            // @@IDENTITY reports the last identity value produced on this
                            // connection.
                            command.ExecuteNonQuery();
                            command2.Connection = baglanti;
                            // Reads the identity generated by the header insert just above, on the
                            // same connection and inside the same transaction. The value becomes
                            // anaid for every detail row of this profile. It has to run right
                            // after the header insert and before any detail insert.
                            command2.CommandText = "SELECT @@IDENTITY";
                            command2.Transaction = transaction;
                            // ExecuteScalar returns the identity as a decimal, and Convert.ToInt32
                            // narrows it. A DBNull result or a value above int.MaxValue throws,
                            // and the catch block then discards the whole transaction.
                            int identity = Convert.ToInt32(command2.ExecuteScalar());
                            // The localized "yok" entry means the field is not mapped, and no
                            // detail row is written for it. Each field gets at most one row per
                            // profile, keyed by deger.
                            if (this.comboBoxu_kodnum.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                // A fresh SqlCommand is made for each field, so its Parameters
                                // collection holds only this field's three values. Reusing the
                                // previous command would add a second @deger next to the first.
                                command3 = new SqlCommand();
                                // A new SqlCommand has no connection, so Connection is assigned on
                                // every field command before it can execute.
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                // deger is the fixed field key the import reads. sutun holds
                                // either a spreadsheet column name or, when it starts with "-", a
                                // fixed value.
                                command3.Parameters.AddWithValue("@deger", "u_kodnum");
                                // In automatic numbering the start number from the text box is
                                // stored as a fixed value. For example, a start of 1000 is saved
                                // as "-1000", while a chosen column such as "A" is saved as "A".
                                // An empty start box is saved as just "-".
                                if (this.comboBoxu_kodnum.Text == Zalsatia.dil.Get("FormExcelVeriAl", "otomatik"))
                                {
                                    // No numeric check happens here. The start box text is
                                    // appended unchanged, so a start text of "abc" would be stored
                                    // as "-abc".
                                    command3.Parameters.AddWithValue("@sutun", "-" + this.textBoxu_baslangic.Text);
                                }
                                else
                                {
                                    // Any other entry, for example the column "C", is stored as
                                    // typed. Only text exactly equal to the otomatik label
                                    // switches to the start value.
                                    command3.Parameters.AddWithValue("@sutun", this.comboBoxu_kodnum.Text);
                                }
                                // identity is passed as an int, so AddWithValue sends an integer
                                // parameter. The grid id used by the deletes is sent as text
                                // instead.
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                // Each detail insert executes at once inside the transaction, with
                                // nothing batched. An error on one field skips all later fields
                                // and goes to the catch block.
                                command3.ExecuteNonQuery();
                            }
                            // comboBoxu_uruadi has no fixed-value form. Its text is compared only
                            // with the yok label, so an empty combo still writes a row with an
                            // empty sutun, while the yok entry writes nothing.
                            if (this.comboBoxu_uruadi.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                // The uruadi row does not depend on the kodnum row, so either
                                // field can be mapped without the other.
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "u_uruadi");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxu_uruadi.Text);
                                // Trace: with comboBoxu_uruadi showing "B" and a new header id of
                                // 42, this writes deger u_uruadi, sutun B, anaid 42.
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // The unit combo holds either one of four localized unit labels or a
                            // column name, and which one it is decides the form of sutun below.
                            if (this.comboBoxu_olcbir.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                // On this command @sutun is added inside the branches below, so
                                // exactly one value has to be chosen there before @anaid is added.
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "u_olcbir");
                                // The four built-in units are saved as language-independent codes
                                // such as "-olcu_kg". A profile saved in one UI language still
                                // means the same unit in another. Any other text is taken as a
                                // column name.
                                if ((((this.comboBoxu_olcbir.Text == Zalsatia.dil.Get("FormExcelVeriAl", "olcu_adet")) || (this.comboBoxu_olcbir.Text == Zalsatia.dil.Get("FormExcelVeriAl", "olcu_metre"))) || (this.comboBoxu_olcbir.Text == Zalsatia.dil.Get("FormExcelVeriAl", "olcu_litre"))) || (this.comboBoxu_olcbir.Text == Zalsatia.dil.Get("FormExcelVeriAl", "olcu_kg")))
                                {
                                    // These checks are separate ifs, not else-ifs. Exactly one of
                                    // them matches, because the outer condition has already
                                    // confirmed that the text is one of the four units.
                                    if (this.comboBoxu_olcbir.Text == Zalsatia.dil.Get("FormExcelVeriAl", "olcu_adet"))
                                    {
                                        // Trace: if the olcu_adet label is shown, sutun becomes
                                        // "-olcu_adet". The key name is stored, not the label text
                                        // the user saw.
                                        command3.Parameters.AddWithValue("@sutun", "-olcu_adet");
                                    }
                                    if (this.comboBoxu_olcbir.Text == Zalsatia.dil.Get("FormExcelVeriAl", "olcu_metre"))
                                    {
                                        command3.Parameters.AddWithValue("@sutun", "-olcu_metre");
                                    }
                                    if (this.comboBoxu_olcbir.Text == Zalsatia.dil.Get("FormExcelVeriAl", "olcu_litre"))
                                    {
                                        command3.Parameters.AddWithValue("@sutun", "-olcu_litre");
                                    }
                                    if (this.comboBoxu_olcbir.Text == Zalsatia.dil.Get("FormExcelVeriAl", "olcu_kg"))
                                    {
                                        command3.Parameters.AddWithValue("@sutun", "-olcu_kg");
                                    }
                                }
                                else
                                {
                                    // A column such as "D" is stored as "D". Text that differs
                                    // from a unit label only in case or spacing is also stored
                                    // here, because the label comparisons are exact.
                                    command3.Parameters.AddWithValue("@sutun", this.comboBoxu_olcbir.Text);
                                }
                                // @anaid is added after @sutun. The order in which parameters are
                                // added does not matter, because SqlClient binds them by name.
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // The rate combo mixes fixed rates and column names. The fixed set is
                            // tested as literal strings, not through dil, so it is the same in
                            // every language.
                            if (this.comboBoxu_kdvora.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                // u_kdvora holds a single rate or column, separate from the
                                // VAT-basis keys that go with each price.
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "u_kdvora");
                                // Only the fixed VAT rates 0, 1, 10 and 20 become defaults, so 20
                                // is stored as "-20". Any other entry, including another number
                                // such as "18", is stored without the dash and is read as a column
                                // name.
                                if ((((this.comboBoxu_kdvora.Text == "0") || (this.comboBoxu_kdvora.Text == "1")) || (this.comboBoxu_kdvora.Text == "10")) || (this.comboBoxu_kdvora.Text == "20"))
                                {
                                    // Trace: "1" becomes "-1" and "10" becomes "-10". " 10" with a
                                    // leading space, or "10.0", fails the exact comparison and is
                                    // stored unchanged as a column name.
                                    command3.Parameters.AddWithValue("@sutun", "-" + this.comboBoxu_kdvora.Text);
                                }
                                else
                                {
                                    command3.Parameters.AddWithValue("@sutun", this.comboBoxu_kdvora.Text);
                                }
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // comboBoxu_barnum is a plain column mapping; its text goes into sutun
                            // unchanged under u_barnum.
                            if (this.comboBoxu_barnum.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "u_barnum");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxu_barnum.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // comboBoxu_grubu is a plain column mapping as well: a chosen column
                            // "F" is saved as "F" under u_grubu.
                            if (this.comboBoxu_grubu.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "u_grubu");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxu_grubu.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // comboBoxu_erkuymik has no fixed values, and only the yok label keeps
                            // it out of the profile.
                            if (this.comboBoxu_erkuymik.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "u_erkuymik");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxu_erkuymik.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // The amount in comboBoxu_alifiy is always a column name. Its currency
                            // and VAT basis are mapped by the next two controls, each under its
                            // own key.
                            if (this.comboBoxu_alifiy.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "u_alifiy");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxu_alifiy.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            if (this.comboBoxu_alifiy_pt.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                // The currency gets its own command and row, so it can be a fixed
                                // code even when the amount comes from a column.
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "u_alifiy_pt");
                                // The four currency codes are stored as fixed defaults, for
                                // example "-USD". Anything else is treated as the column that
                                // holds the currency. The codes are compared literally, not
                                // through dil, so they are the same in every language.
                                if ((((this.comboBoxu_alifiy_pt.Text == "TRY") || (this.comboBoxu_alifiy_pt.Text == "USD")) || (this.comboBoxu_alifiy_pt.Text == "EUR")) || (this.comboBoxu_alifiy_pt.Text == "GBP"))
                                {
                                    // Trace: "USD" becomes "-USD". The comparison is
                                    // case-sensitive, so "usd" does not match and is stored as the
                                    // column name "usd".
                                    command3.Parameters.AddWithValue("@sutun", "-" + this.comboBoxu_alifiy_pt.Text);
                                }
                                else
                                {
                                    // Any other text, such as a column "H", is stored as "H".
                                    command3.Parameters.AddWithValue("@sutun", this.comboBoxu_alifiy_pt.Text);
                                }
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // The VAT basis for the purchase amount is its own key. Leaving it on
                            // yok omits only this row, not the amount or currency rows.
                            if (this.comboBoxu_alifiy_kdv.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "u_alifiy_kdv");
                                // The VAT-included and VAT-excluded labels are localized and are
                                // saved as "-d" and "-h". The stored meaning does not depend on
                                // the UI language. Other text names a column.
                                if ((this.comboBoxu_alifiy_kdv.Text == Zalsatia.dil.Get("Standart", "kdvharic")) || (this.comboBoxu_alifiy_kdv.Text == Zalsatia.dil.Get("Standart", "kdvdahil")))
                                {
                                    // Both labels are read from the Standart section of dil, not
                                    // from FormExcelVeriAl. Changing those shared strings changes
                                    // what this form recognizes as a fixed basis.
                                    if (this.comboBoxu_alifiy_kdv.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                                    {
                                        command3.Parameters.AddWithValue("@sutun", "-h");
                                    }
                                    if (this.comboBoxu_alifiy_kdv.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                                    {
                                        command3.Parameters.AddWithValue("@sutun", "-d");
                                    }
                                }
                                else
                                {
                                    // Text equal to neither label is stored unchanged; for example
                                    // a column "J" is saved as "J".
                                    command3.Parameters.AddWithValue("@sutun", this.comboBoxu_alifiy_kdv.Text);
                                }
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // Sale prices 1 to 3 each have their own amount, currency and
                            // VAT-basis keys. Each key is written separately, so a price column
                            // can be mapped while its currency is left as "yok".
                            if (this.comboBoxu_satfi1.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                // The three sale prices use the numbered keys u_satfi1 to
                                // u_satfi3. Each has its own _pt and _kdv companion, and all of
                                // them are written against the same anaid.
                                command3.Parameters.AddWithValue("@deger", "u_satfi1");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxu_satfi1.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // This row is written even when comboBoxu_satfi1 itself is on yok, so
                            // a profile can hold a fixed currency for a price whose amount column
                            // is not mapped.
                            if (this.comboBoxu_satfi1_pt.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "u_satfi1_pt");
                                // The same four literal codes as the other currency keys; for
                                // example "EUR" is saved as "-EUR".
                                if ((((this.comboBoxu_satfi1_pt.Text == "TRY") || (this.comboBoxu_satfi1_pt.Text == "USD")) || (this.comboBoxu_satfi1_pt.Text == "EUR")) || (this.comboBoxu_satfi1_pt.Text == "GBP"))
                                {
                                    command3.Parameters.AddWithValue("@sutun", "-" + this.comboBoxu_satfi1_pt.Text);
                                }
                                else
                                {
                                    command3.Parameters.AddWithValue("@sutun", this.comboBoxu_satfi1_pt.Text);
                                }
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            if (this.comboBoxu_satfi1_kdv.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "u_satfi1_kdv");
                                // The basis labels for sale price 1 are again read from the
                                // Standart section. Text matching neither label is kept as a
                                // column name.
                                if ((this.comboBoxu_satfi1_kdv.Text == Zalsatia.dil.Get("Standart", "kdvharic")) || (this.comboBoxu_satfi1_kdv.Text == Zalsatia.dil.Get("Standart", "kdvdahil")))
                                {
                                    if (this.comboBoxu_satfi1_kdv.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                                    {
                                        command3.Parameters.AddWithValue("@sutun", "-h");
                                    }
                                    if (this.comboBoxu_satfi1_kdv.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                                    {
                                        command3.Parameters.AddWithValue("@sutun", "-d");
                                    }
                                }
                                else
                                {
                                    // A basis column for sale price 1, such as "M", is saved as
                                    // "M".
                                    command3.Parameters.AddWithValue("@sutun", this.comboBoxu_satfi1_kdv.Text);
                                }
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // Trace for a mapped second price: column "L" gives deger u_satfi2,
                            // sutun L and anaid equal to the new header id.
                            if (this.comboBoxu_satfi2.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "u_satfi2");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxu_satfi2.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // Currency for sale price 2: a fixed code such as "-TRY", or a column
                            // name, decided exactly as for the first price.
                            if (this.comboBoxu_satfi2_pt.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "u_satfi2_pt");
                                if ((((this.comboBoxu_satfi2_pt.Text == "TRY") || (this.comboBoxu_satfi2_pt.Text == "USD")) || (this.comboBoxu_satfi2_pt.Text == "EUR")) || (this.comboBoxu_satfi2_pt.Text == "GBP"))
                                {
                                    command3.Parameters.AddWithValue("@sutun", "-" + this.comboBoxu_satfi2_pt.Text);
                                }
                                else
                                {
                                    command3.Parameters.AddWithValue("@sutun", this.comboBoxu_satfi2_pt.Text);
                                }
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // VAT basis for sale price 2: "-h", "-d" or a column name, decided by
                            // the same exact label comparisons.
                            if (this.comboBoxu_satfi2_kdv.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "u_satfi2_kdv");
                                if ((this.comboBoxu_satfi2_kdv.Text == Zalsatia.dil.Get("Standart", "kdvharic")) || (this.comboBoxu_satfi2_kdv.Text == Zalsatia.dil.Get("Standart", "kdvdahil")))
                                {
                                    if (this.comboBoxu_satfi2_kdv.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                                    {
                                        command3.Parameters.AddWithValue("@sutun", "-h");
                                    }
                                    if (this.comboBoxu_satfi2_kdv.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                                    {
                                        command3.Parameters.AddWithValue("@sutun", "-d");
                                    }
                                }
                                else
                                {
                                    command3.Parameters.AddWithValue("@sutun", this.comboBoxu_satfi2_kdv.Text);
                                }
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // The third sale price amount is always stored as a column name.
                            if (this.comboBoxu_satfi3.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "u_satfi3");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxu_satfi3.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // Currency for sale price 3, following the same literal four-code
                            // rule.
                            if (this.comboBoxu_satfi3_pt.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "u_satfi3_pt");
                                if ((((this.comboBoxu_satfi3_pt.Text == "TRY") || (this.comboBoxu_satfi3_pt.Text == "USD")) || (this.comboBoxu_satfi3_pt.Text == "EUR")) || (this.comboBoxu_satfi3_pt.Text == "GBP"))
                                {
                                    command3.Parameters.AddWithValue("@sutun", "-" + this.comboBoxu_satfi3_pt.Text);
                                }
                                else
                                {
                                    command3.Parameters.AddWithValue("@sutun", this.comboBoxu_satfi3_pt.Text);
                                }
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // VAT basis for sale price 3. This is the last of the three per-price
                            // key groups.
                            if (this.comboBoxu_satfi3_kdv.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "u_satfi3_kdv");
                                if ((this.comboBoxu_satfi3_kdv.Text == Zalsatia.dil.Get("Standart", "kdvharic")) || (this.comboBoxu_satfi3_kdv.Text == Zalsatia.dil.Get("Standart", "kdvdahil")))
                                {
                                    if (this.comboBoxu_satfi3_kdv.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                                    {
                                        command3.Parameters.AddWithValue("@sutun", "-h");
                                    }
                                    if (this.comboBoxu_satfi3_kdv.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                                    {
                                        command3.Parameters.AddWithValue("@sutun", "-d");
                                    }
                                }
                                else
                                {
                                    command3.Parameters.AddWithValue("@sutun", this.comboBoxu_satfi3_kdv.Text);
                                }
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // The amount, the currency and the VAT basis are separate keys here as
                            // well. Each one is written only when it is mapped.
                            if (this.comboBoxu_mevcutmiktar.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                // comboBoxu_mevcutmiktar is a plain column mapping written under
                                // u_mevcutmiktar.
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "u_mevcutmiktar");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxu_mevcutmiktar.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // comboBoxu_biralfiyat carries an amount column. The next two controls
                            // give its currency and VAT basis under u_biralfiyat_pt and
                            // u_biralfiyat_kdv.
                            if (this.comboBoxu_biralfiyat.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "u_biralfiyat");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxu_biralfiyat.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            if (this.comboBoxu_biralfiyat_pt.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "u_biralfiyat_pt");
                                // Trace: "GBP" is saved as "-GBP", while "Gbp" fails the
                                // case-sensitive test and is saved unchanged as a column name.
                                if ((((this.comboBoxu_biralfiyat_pt.Text == "TRY") || (this.comboBoxu_biralfiyat_pt.Text == "USD")) || (this.comboBoxu_biralfiyat_pt.Text == "EUR")) || (this.comboBoxu_biralfiyat_pt.Text == "GBP"))
                                {
                                    command3.Parameters.AddWithValue("@sutun", "-" + this.comboBoxu_biralfiyat_pt.Text);
                                }
                                else
                                {
                                    command3.Parameters.AddWithValue("@sutun", this.comboBoxu_biralfiyat_pt.Text);
                                }
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            if (this.comboBoxu_biralfiyat_kdv.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "u_biralfiyat_kdv");
                                // The same Standart labels decide the basis here as for the other
                                // prices.
                                if ((this.comboBoxu_biralfiyat_kdv.Text == Zalsatia.dil.Get("Standart", "kdvharic")) || (this.comboBoxu_biralfiyat_kdv.Text == Zalsatia.dil.Get("Standart", "kdvdahil")))
                                {
                                    if (this.comboBoxu_biralfiyat_kdv.Text == Zalsatia.dil.Get("Standart", "kdvharic"))
                                    {
                                        command3.Parameters.AddWithValue("@sutun", "-h");
                                    }
                                    if (this.comboBoxu_biralfiyat_kdv.Text == Zalsatia.dil.Get("Standart", "kdvdahil"))
                                    {
                                        command3.Parameters.AddWithValue("@sutun", "-d");
                                    }
                                }
                                else
                                {
                                    command3.Parameters.AddWithValue("@sutun", this.comboBoxu_biralfiyat_kdv.Text);
                                }
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // The warehouse combo holds either the anadepo label from the Standart
                            // section or a column name.
                            if (this.comboBoxu_depo.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "u_depo");
                                // The main-warehouse label becomes "-a". Any other text is stored
                                // as a column name. The same "-a" means something else under other
                                // keys such as c_hestur, so a value is only meaningful together
                                // with its deger.
                                if (this.comboBoxu_depo.Text == Zalsatia.dil.Get("Standart", "anadepo"))
                                {
                                    command3.Parameters.AddWithValue("@sutun", "-a");
                                }
                                else
                                {
                                    // Any other text is stored as typed. The main warehouse is the
                                    // only one that has a fixed form.
                                    command3.Parameters.AddWithValue("@sutun", this.comboBoxu_depo.Text);
                                }
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // Custom fields 1 to 5 are plain column mappings and have no
                            // fixed-value form.
                            if (this.comboBoxu_ozel1.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                // The custom fields go under u_ozel1 to u_ozel5, one key per
                                // control, each written only when its combo is not on yok.
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "u_ozel1");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxu_ozel1.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // Mapping u_ozel2 to the same column as u_ozel1 is not prevented: two
                            // rows with equal sutun and different deger are written.
                            if (this.comboBoxu_ozel2.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "u_ozel2");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxu_ozel2.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // u_ozel3 follows the same plain column rule.
                            if (this.comboBoxu_ozel3.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "u_ozel3");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxu_ozel3.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // u_ozel4 follows the same plain column rule.
                            if (this.comboBoxu_ozel4.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "u_ozel4");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxu_ozel4.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // This is the last product field, so the command created here is the
                            // one command3 still refers to when the disposals run.
                            if (this.comboBoxu_ozel5.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "u_ozel5");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxu_ozel5.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // Commit comes only after the last detail insert, so a reader never
                            // sees a header without its mappings. The success path does not
                            // dispose dataTable or adapter.
                            transaction.Commit();
                            // Disposal after Commit only releases the command objects; the rows
                            // are already committed.
                            command.Dispose();
                            command2.Dispose();
                            // command3 now refers only to the last command created. Earlier
                            // per-field commands are not disposed here.
                            command3.Dispose();
                            // command4 and command5 are disposed even in create mode, where they
                            // were never executed.
                            command4.Dispose();
                            command5.Dispose();
                            // Disposing a transaction that has already committed leaves the data
                            // as committed.
                            transaction.Dispose();
                            // Closing here ends the product branch's database work. Control then
                            // falls through to the refresh after the type branches, with the wait
                            // cursor still set.
                            baglanti.Close();
                        }
                        catch (Exception exception)
                        {
                            // The catch takes any exception: a SqlException from a statement, an
                            // InvalidCastException or OverflowException from the identity
                            // conversion, or an error from the grid lookups.
                            command.Dispose();
                            command2.Dispose();
                            command3.Dispose();
                            command4.Dispose();
                            command5.Dispose();
                            dataTable.Dispose();
                            adapter.Dispose();
                            // The transaction is disposed while the connection is still open,
                            // before Close runs.
                            transaction.Dispose();
                            baglanti.Close();
                            Cursor.Current = Cursors.Default;
                            // The message is built from two localized lines, mesaj3 and mesaj48,
                            // separated by a blank line, with the exception's own message on the
                            // last line.
                            MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + exception.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // Returning here skips sorgu and the menu exit, so the form stays in
                            // create or edit mode with the user's selections intact for another
                            // try.
                            return;
                        }
                    }
                    // This is a separate if, not an else. When the type text matches neither
                    // label, neither branch writes anything and the method still goes on to
                    // refresh and leave the menu below.
                    if (this.comboBox_tur.Text == Zalsatia.dil.Get("FormExcelVeriAl", "tur_cari"))
                    {
                        // Reached only when the type text equals the tur_cari label. By the time
                        // of this check, the product branch above has either committed or
                        // returned.
                        try
                        {
                            // The same delete-then-reinsert edit as in the product branch. The
                            // customer or supplier profile also gets a new id on every save.
                            if (this.kaydetMenu == 2)
                            {
                                // The deletes filter on id only, not on tur. An edit that switches
                                // the type therefore replaces a "u" profile with a "c" profile
                                // under the same name.
                                command4.Connection = baglanti;
                                command4.CommandText = "delete from verialayar where id = @id";
                                command4.Parameters.AddWithValue("@id", this.c1FlexGrid1[this.c1FlexGrid1.Row, "id"].ToString());
                                command4.Transaction = transaction;
                                command4.ExecuteNonQuery();
                                command5.Connection = baglanti;
                                command5.CommandText = "delete from verialayar2 where anaid = @anaid";
                                command5.Parameters.AddWithValue("@anaid", this.c1FlexGrid1[this.c1FlexGrid1.Row, "id"].ToString());
                                command5.Transaction = transaction;
                                command5.ExecuteNonQuery();
                            }
                            // The header insert follows the deletes on the same connection and
                            // transaction, exactly as for products.
                            command.Connection = baglanti;
                            command.CommandText = "insert into verialayar (tur,adi) values (@tur,@adi)";
                            // "c" marks a customer/supplier profile, and its detail keys start
                            // with "c_".
                            command.Parameters.AddWithValue("@tur", "c");
                            // The duplicate lookup above does not filter on tur, so a product
                            // profile and a profile of this type can never share a name.
                            command.Parameters.AddWithValue("@adi", this.textBox_ayaradi.Text);
                            command.Transaction = transaction;
                            command.ExecuteNonQuery();
                            command2.Connection = baglanti;
                            // Same as in the product branch: this header's new id is read inside
                            // the transaction and then used as anaid for every row below.
                            command2.CommandText = "SELECT @@IDENTITY";
                            command2.Transaction = transaction;
                            // The same conversion as in the product branch: a DBNull or
                            // out-of-range identity throws, and the catch discards the
                            // transaction.
                            int identity = Convert.ToInt32(command2.ExecuteScalar());
                            // The code mapping for this type, where the otomatik label again
                            // switches to a fixed start value.
                            if (this.comboBoxc_kodnum.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "c_kodnum");
                                // Automatic numbering stores the start number with a leading dash.
                                // For example, a start of 500 is saved as "-500".
                                if (this.comboBoxc_kodnum.Text == Zalsatia.dil.Get("FormExcelVeriAl", "otomatik"))
                                {
                                    // textBoxc_baslangic is separate from the product start box,
                                    // so each type keeps its own starting number, and its text is
                                    // appended without a numeric check.
                                    command3.Parameters.AddWithValue("@sutun", "-" + this.textBoxc_baslangic.Text);
                                }
                                else
                                {
                                    // A chosen column such as "B" is saved as "B".
                                    command3.Parameters.AddWithValue("@sutun", this.comboBoxc_kodnum.Text);
                                }
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // comboBoxc_caradi is a plain column mapping under c_caradi.
                            if (this.comboBoxc_caradi.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "c_caradi");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxc_caradi.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            if (this.comboBoxc_hestur.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "c_hestur");
                                // The buyer and seller labels are saved as "-a" and "-s", so they
                                // do not depend on the UI language. Any other text is a column
                                // name.
                                if ((this.comboBoxc_hestur.Text == Zalsatia.dil.Get("Standart", "alıcı")) || (this.comboBoxc_hestur.Text == Zalsatia.dil.Get("Standart", "satıcı")))
                                {
                                    // The labels are looked up with the keys alıcı and satıcı,
                                    // which contain non-ASCII letters, so the keys must match the
                                    // dil entries character for character.
                                    if (this.comboBoxc_hestur.Text == Zalsatia.dil.Get("Standart", "alıcı"))
                                    {
                                        command3.Parameters.AddWithValue("@sutun", "-a");
                                    }
                                    if (this.comboBoxc_hestur.Text == Zalsatia.dil.Get("Standart", "satıcı"))
                                    {
                                        command3.Parameters.AddWithValue("@sutun", "-s");
                                    }
                                }
                                else
                                {
                                    // Other text, for example a column "E", is stored as "E".
                                    command3.Parameters.AddWithValue("@sutun", this.comboBoxc_hestur.Text);
                                }
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // Currency for this type uses the same four fixed codes as the product
                            // currency keys.
                            if (this.comboBoxc_partur.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "c_partur");
                                // The currency codes are compared literally, not through dil, so
                                // they are the same in every language. A fixed code is stored with
                                // a dash, for example "-EUR". Anything else names a column.
                                if ((((this.comboBoxc_partur.Text == "TRY") || (this.comboBoxc_partur.Text == "USD")) || (this.comboBoxc_partur.Text == "EUR")) || (this.comboBoxc_partur.Text == "GBP"))
                                {
                                    // Trace: "TRY" gives "-TRY", and a column name "K" gives "K".
                                    command3.Parameters.AddWithValue("@sutun", "-" + this.comboBoxc_partur.Text);
                                }
                                else
                                {
                                    command3.Parameters.AddWithValue("@sutun", this.comboBoxc_partur.Text);
                                }
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            if (this.comboBoxc_safigr.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "c_safigr");
                                // Only price groups 1, 2 and 3 are fixed values, saved for example
                                // as "-2". Any other text, including "4", is stored as a column
                                // name.
                                if (((this.comboBoxc_safigr.Text == "1") || (this.comboBoxc_safigr.Text == "2")) || (this.comboBoxc_safigr.Text == "3"))
                                {
                                    // Trace: "3" gives "-3". "03" or " 2" fail the exact
                                    // comparison and are stored unchanged as column names.
                                    command3.Parameters.AddWithValue("@sutun", "-" + this.comboBoxc_safigr.Text);
                                }
                                else
                                {
                                    command3.Parameters.AddWithValue("@sutun", this.comboBoxc_safigr.Text);
                                }
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // comboBoxc_hesrisklimit is a plain column mapping, so no fixed amount
                            // can be given through this control.
                            if (this.comboBoxc_hesrisklimit.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "c_hesrisklimit");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxc_hesrisklimit.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // c_tel1 and c_tel2 are independent keys. Mapping both to the same
                            // column writes two rows with the same sutun.
                            if (this.comboBoxc_tel1.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "c_tel1");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxc_tel1.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            if (this.comboBoxc_tel2.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "c_tel2");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxc_tel2.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // The text of comboBoxc_eposta is stored as is; it is not compared
                            // here with the columns actually present in a spreadsheet.
                            if (this.comboBoxc_eposta.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "c_eposta");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxc_eposta.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            if (this.comboBoxc_web.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "c_web");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxc_web.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // From here through comboBoxc_fatvn, each control maps one c_fat key
                            // to a column, and none of them has a fixed-value form.
                            if (this.comboBoxc_fatunv.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "c_fatunv");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxc_fatunv.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // Leaving any of these controls on the yok label simply omits its row,
                            // and the profile then has fewer than the full set of c_ keys.
                            if (this.comboBoxc_fatadr.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "c_fatadr");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxc_fatadr.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            if (this.comboBoxc_fatilce.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "c_fatilce");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxc_fatilce.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            if (this.comboBoxc_fatseh.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "c_fatseh");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxc_fatseh.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            if (this.comboBoxc_fatpk.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "c_fatpk");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxc_fatpk.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            if (this.comboBoxc_fatvd.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "c_fatvd");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxc_fatvd.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            if (this.comboBoxc_fatvn.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "c_fatvn");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxc_fatvn.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // comboBoxc_bakiyesi gives the amount, and its side is a separate key,
                            // c_bakiyetur, written next.
                            if (this.comboBoxc_bakiyesi.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "c_bakiyesi");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxc_bakiyesi.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            if (this.comboBoxc_bakiyetur.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "c_bakiyetur");
                                // The debit and credit labels are saved as "-b" and "-a". Here
                                // "-a" means credit, unlike c_hestur, where it means buyer.
                                if ((this.comboBoxc_bakiyetur.Text == Zalsatia.dil.Get("Standart", "borc")) || (this.comboBoxc_bakiyetur.Text == Zalsatia.dil.Get("Standart", "alacak")))
                                {
                                    if (this.comboBoxc_bakiyetur.Text == Zalsatia.dil.Get("Standart", "borc"))
                                    {
                                        command3.Parameters.AddWithValue("@sutun", "-b");
                                    }
                                    if (this.comboBoxc_bakiyetur.Text == Zalsatia.dil.Get("Standart", "alacak"))
                                    {
                                        command3.Parameters.AddWithValue("@sutun", "-a");
                                    }
                                }
                                else
                                {
                                    // Any other text is taken as the column that holds the side
                                    // for each row.
                                    command3.Parameters.AddWithValue("@sutun", this.comboBoxc_bakiyetur.Text);
                                }
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // Info fields 1 to 5 are plain column mappings with no fixed-value
                            // form.
                            if (this.comboBoxc_bilgi1.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                // The info fields go under c_bilgi1 to c_bilgi5. Mapping two of
                                // them to the same column writes two rows with equal sutun and
                                // different deger.
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "c_bilgi1");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxc_bilgi1.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            if (this.comboBoxc_bilgi2.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "c_bilgi2");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxc_bilgi2.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            if (this.comboBoxc_bilgi3.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "c_bilgi3");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxc_bilgi3.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            if (this.comboBoxc_bilgi4.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "c_bilgi4");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxc_bilgi4.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // This is the last field of this type, so command3 refers to this
                            // command, or to an earlier one when this field is on yok, when the
                            // disposals run.
                            if (this.comboBoxc_bilgi5.Text != Zalsatia.dil.Get("FormExcelVeriAl", "yok"))
                            {
                                command3 = new SqlCommand();
                                command3.Connection = baglanti;
                                command3.CommandText = "insert into verialayar2 (deger,sutun,anaid) values (@deger,@sutun,@anaid)";
                                command3.Parameters.AddWithValue("@deger", "c_bilgi5");
                                command3.Parameters.AddWithValue("@sutun", this.comboBoxc_bilgi5.Text);
                                command3.Parameters.AddWithValue("@anaid", identity);
                                command3.Transaction = transaction;
                                command3.ExecuteNonQuery();
                            }
                            // The header and all of its detail rows become visible together at
                            // this point.
                            transaction.Commit();
                            // Cleanup runs in the same order as in the product branch: commands,
                            // then transaction, then connection.
                            command.Dispose();
                            command2.Dispose();
                            command3.Dispose();
                            command4.Dispose();
                            command5.Dispose();
                            transaction.Dispose();
                            baglanti.Close();
                        }
                        catch (Exception exception3)
                        {
                            // The catch mirrors the product branch, so a failure in either type
                            // leaves the database as it was and keeps the form open in its current
                            // mode.
                            command.Dispose();
                            command2.Dispose();
                            command3.Dispose();
                            command4.Dispose();
                            command5.Dispose();
                            dataTable.Dispose();
                            adapter.Dispose();
                            transaction.Dispose();
                            baglanti.Close();
                            Cursor.Current = Cursors.Default;
                            // The same two localized lines and exception text as the product
                            // failure message, so the user cannot tell from the message which type
                            // failed.
                            MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + exception3.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                    // Reloads the profile list so that it shows the new or replacement row with
                    // its new id, and then leaves the create or edit menu the same way the menu
                    // button does.
                    this.sorgu();
                    // The same sender and event arguments are passed on, so the menu exit runs as
                    // if its own button had been clicked.
                    this.button_menudencik_Click(sender, e);
                    // The cursor is reset only after the refresh and the menu exit, so it stays
                    // busy while sorgu reloads the list.
                    Cursor.Current = Cursors.Default;
                }
            }
        }
    }
}
