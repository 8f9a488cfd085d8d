/*
 * Event handlers for one part of FormUretimDuz that tie three C1FlexGrid lists (c1FlexGrid1,
 * c1FlexGridus1, c1FlexGridku1) to the buttons, search fields and picture boxes around them.
 * Searches rerun sorgu or sorguus1 either as text changes or on Return, as Ayar.ara_yontem
 * selects. Several pieces of state are shared across handlers. The caption set on
 * button_aktifpasif during selection decides which value its click writes to the urunler table.
 * Zalsatia.gridcelldegerDecimal carries a quantity from BeforeEdit to AfterEdit. The Guncelle
 * counters, compared with this form's guncelle_uretim and guncelle_urun copies, decide when
 * Activated reloads a list.
 */
using AxXtremeSuiteControls;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
namespace WeldaFen
{
		public partial class FormUretimDuz : Form
		{
				/// <summary>
				/// When Ayar.ara_yontem is "h" this search combo reruns sorguus1 on every text
				/// change. In "e" mode the same field only searches on Return, through
				/// comboBox2s6_KeyDown further down.
				/// </summary>
				private void comboBox2s6_TextChanged(object sender, EventArgs e)
				{
						if (Ayar.ara_yontem == "h")
						{
								this.sorguus1();
						}
				}
				/// <summary>
				/// The five handlers for pictureBox2s1 to pictureBox2s5 differ only in the index (0
				/// to 4) passed to Zalsatia.buyukResim, which matches the box that was
				/// double-clicked. All five pass the resim1 to resim5 cells of the current
				/// c1FlexGridus1 row. An empty box (Image null) ignores the double-click.
				/// </summary>
				private void pictureBox2s1_DoubleClick(object sender, EventArgs e)
				{
						if (this.pictureBox2s1.Image != null)
						{
								// picturemenu is set to 2 here and to 1 in the groupBox3 handlers,
								// matching the panel that each one hides in favour of
								// groupBoxBuyukResim.
								this.picturemenu = 2;
								Zalsatia.buyukResim(this.axTabControlBuyukResim, 0, this.pictureBoxBuyukResim1, this.pictureBoxBuyukResim2, this.pictureBoxBuyukResim3, this.pictureBoxBuyukResim4, this.pictureBoxBuyukResim5, this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim1"].ToString(), this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim2"].ToString(), this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim3"].ToString(), this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim4"].ToString(), this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim5"].ToString());
								this.groupBoxus1.Visible = false;
								this.groupBoxBuyukResim.Visible = true;
								this.axTabControlBuyukResim.Focus();
						}
				}
				private void pictureBox2s2_DoubleClick(object sender, EventArgs e)
				{
						if (this.pictureBox2s2.Image != null)
						{
								this.picturemenu = 2;
								Zalsatia.buyukResim(this.axTabControlBuyukResim, 1, this.pictureBoxBuyukResim1, this.pictureBoxBuyukResim2, this.pictureBoxBuyukResim3, this.pictureBoxBuyukResim4, this.pictureBoxBuyukResim5, this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim1"].ToString(), this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim2"].ToString(), this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim3"].ToString(), this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim4"].ToString(), this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim5"].ToString());
								this.groupBoxus1.Visible = false;
								this.groupBoxBuyukResim.Visible = true;
								this.axTabControlBuyukResim.Focus();
						}
				}
				private void pictureBox2s3_DoubleClick(object sender, EventArgs e)
				{
						if (this.pictureBox2s3.Image != null)
						{
								this.picturemenu = 2;
								Zalsatia.buyukResim(this.axTabControlBuyukResim, 2, this.pictureBoxBuyukResim1, this.pictureBoxBuyukResim2, this.pictureBoxBuyukResim3, this.pictureBoxBuyukResim4, this.pictureBoxBuyukResim5, this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim1"].ToString(), this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim2"].ToString(), this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim3"].ToString(), this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim4"].ToString(), this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim5"].ToString());
								this.groupBoxus1.Visible = false;
								this.groupBoxBuyukResim.Visible = true;
								this.axTabControlBuyukResim.Focus();
						}
				}
				private void pictureBox2s4_DoubleClick(object sender, EventArgs e)
				{
						if (this.pictureBox2s4.Image != null)
						{
								this.picturemenu = 2;
								Zalsatia.buyukResim(this.axTabControlBuyukResim, 3, this.pictureBoxBuyukResim1, this.pictureBoxBuyukResim2, this.pictureBoxBuyukResim3, this.pictureBoxBuyukResim4, this.pictureBoxBuyukResim5, this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim1"].ToString(), this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim2"].ToString(), this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim3"].ToString(), this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim4"].ToString(), this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim5"].ToString());
								this.groupBoxus1.Visible = false;
								this.groupBoxBuyukResim.Visible = true;
								this.axTabControlBuyukResim.Focus();
						}
				}
				private void pictureBox2s5_DoubleClick(object sender, EventArgs e)
				{
						if (this.pictureBox2s5.Image != null)
						{
								this.picturemenu = 2;
								Zalsatia.buyukResim(this.axTabControlBuyukResim, 4, this.pictureBoxBuyukResim1, this.pictureBoxBuyukResim2, this.pictureBoxBuyukResim3, this.pictureBoxBuyukResim4, this.pictureBoxBuyukResim5, this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim1"].ToString(), this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim2"].ToString(), this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim3"].ToString(), this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim4"].ToString(), this.c1FlexGridus1[this.c1FlexGridus1.Row, "resim5"].ToString());
								this.groupBoxus1.Visible = false;
								this.groupBoxBuyukResim.Visible = true;
								this.axTabControlBuyukResim.Focus();
						}
				}
				private void comboBoxs7_SelectedValueChanged_1(object sender, EventArgs e)
				{
						this.sorgu();
				}
				/// <summary>
				/// The action is chosen by comparing the button caption with the two localized
				/// labels that c1FlexGrid1_SelChange writes. For example, if the selected row's
				/// aktif cell shows the localized "pasif" value, the caption becomes the
				/// "button_aktifpasif_aktif" label. A click then asks mesaj2 and writes aktif = 1
				/// for that row's id.
				/// </summary>
				private void button_aktifpasif_Click(object sender, EventArgs e)
				{
						string mesaj = "";
						string aktifdeger = "";
						if (this.button_aktifpasif.Text == Zalsatia.dil.Get("FormUretimDuz_Obje", "button_aktifpasif_aktif"))
						{
								mesaj = Zalsatia.dil.Get("FormUretimDuz", "mesaj2");
								aktifdeger = "1";
						}
						if (this.button_aktifpasif.Text == Zalsatia.dil.Get("FormUretimDuz_Obje", "button_aktifpasif_pasif"))
						{
								mesaj = Zalsatia.dil.Get("FormUretimDuz", "mesaj3");
								aktifdeger = "0";
						}
						// Button2 (No) is the default, so pressing Enter on the dialog changes
						// nothing.
						DialogResult dialogResult = MessageBox.Show(mesaj, Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
						if (dialogResult == DialogResult.Yes)
						{
								// The connection targets the LocalDB instance named by
								// Zalsatia.instanceName and attaches the file
								// Zalsatia.sirketdosyaadi from the data folder under the startup
								// path. Open is called before the try, so a failure to open is not
								// handled by the catch below.
								SqlConnection sqlConnection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
								sqlConnection.Open();
								SqlCommand sqlCommand = new SqlCommand();
								try
								{
										sqlCommand.Connection = sqlConnection;
										// Only "1" or "0" is ever concatenated here, and only when
										// the button caption matched one of the two localized
										// labels. If it matched neither, aktifdeger stays empty and the
										// statement becomes "set aktif =  where", which fails and
										// lands in the catch below.
										sqlCommand.CommandText = "update urunler set aktif = " + aktifdeger + " where id = @id";
										// The row id comes from the current c1FlexGrid1 row.
										// SelChange enables this button only while that row index
										// is above 0.
										sqlCommand.Parameters.AddWithValue("@id", this.c1FlexGrid1[this.c1FlexGrid1.Row, "id"].ToString());
										sqlCommand.ExecuteNonQuery();
										sqlCommand.Dispose();
										sqlConnection.Close();
										// Bumping the shared Guncelle.uretim counter marks
										// production data as changed for any form that compares
										// against it. Copying the new value into guncelle_uretim
										// keeps this form's own Activated handler from reloading
										// again, since sorgu runs directly below.
										Guncelle.uretim++;
										this.guncelle_uretim = Guncelle.uretim;
								}
								catch (Exception ex)
								{
										// On failure the command and connection are released, the
										// error text is shown, and the method returns before
										// sorgu, so the grid keeps its old contents.
										sqlCommand.Dispose();
										sqlConnection.Close();
										MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj3") + Environment.NewLine + Environment.NewLine + Zalsatia.dil.Get("Standart", "mesaj48") + Environment.NewLine + ex.Message, Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
										return;
								}
								this.sorgu();
						}
				}
				/// <summary>
				/// Keystrokes are passed first through Zalsatia.sadeceSayiOndalik and then through
				/// Zalsatia.sonrakiKontrolKeyPress with the same event args. The same pair serves
				/// textBox9 and textBoxfd_oran.
				/// </summary>
				private void textBoxus1_KeyPress(object sender, KeyPressEventArgs e)
				{
						Zalsatia.sadeceSayiOndalik(sender, e);
						Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
				}
				private void button_tumunusil_Click(object sender, EventArgs e)
				{
						DialogResult dialogResult = MessageBox.Show(Zalsatia.dil.Get("FormUretimTan", "mesaj11"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
						if (dialogResult == DialogResult.Yes)
						{
								// Unbinding the data source before setting Rows.Count to 1 leaves
								// only row 0. Row is then set to -1, so nothing is selected. Both
								// buttons are disabled because no data row remains for them to act
								// on.
								this.c1FlexGridku1.DataSource = null;
								this.c1FlexGridku1.Rows.Count = 1;
								this.grku1haz();
								this.c1FlexGridku1.Row = -1;
								this.button_securuncikart.Enabled = false;
								this.button_tumunusil.Enabled = false;
						}
				}
				private void textBoxus1_Leave(object sender, EventArgs e)
				{
						// The value is passed through Zalsatia.miktarondalikbasamakAyarla when
						// focus leaves the box, and the result replaces the text. textBox9_Leave
						// does the same for textBox9.
						this.textBoxus1.Text = Zalsatia.miktarondalikbasamakAyarla(this.textBoxus1.Text);
				}
				private void textBox2_Leave(object sender, EventArgs e)
				{
						this.textBox2.Text = Zalsatia.chr1013Kaldir(this.textBox2.Text);
				}
				private void textBox9_KeyPress(object sender, KeyPressEventArgs e)
				{
						Zalsatia.sadeceSayiOndalik(sender, e);
						Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
				}
				/// <summary>
				/// Switching tabs only refreshes the state of the photo-removal button, through
				/// fotoKaldirButonDurum.
				/// </summary>
				private void axTabControl1_SelectedChanged(object sender, _DTabControlEvents_SelectedChangedEvent e)
				{
						this.fotoKaldirButonDurum();
				}
				/// <summary>
				/// The five handlers for pictureBox1 to pictureBox5 mirror the pictureBox2s
				/// handlers. Here the five image values come from textBoxp1 to textBoxp5 rather
				/// than from a grid row, and groupBox3 is the panel that gets hidden.
				/// </summary>
				private void pictureBox1_DoubleClick(object sender, EventArgs e)
				{
						if (this.pictureBox1.Image != null)
						{
								this.picturemenu = 1;
								Zalsatia.buyukResim(this.axTabControlBuyukResim, 0, this.pictureBoxBuyukResim1, this.pictureBoxBuyukResim2, this.pictureBoxBuyukResim3, this.pictureBoxBuyukResim4, this.pictureBoxBuyukResim5, this.textBoxp1.Text, this.textBoxp2.Text, this.textBoxp3.Text, this.textBoxp4.Text, this.textBoxp5.Text);
								this.groupBox3.Visible = false;
								this.groupBoxBuyukResim.Visible = true;
								this.axTabControlBuyukResim.Focus();
						}
				}
				private void pictureBox2_DoubleClick(object sender, EventArgs e)
				{
						if (this.pictureBox2.Image != null)
						{
								this.picturemenu = 1;
								Zalsatia.buyukResim(this.axTabControlBuyukResim, 1, this.pictureBoxBuyukResim1, this.pictureBoxBuyukResim2, this.pictureBoxBuyukResim3, this.pictureBoxBuyukResim4, this.pictureBoxBuyukResim5, this.textBoxp1.Text, this.textBoxp2.Text, this.textBoxp3.Text, this.textBoxp4.Text, this.textBoxp5.Text);
								this.groupBox3.Visible = false;
								this.groupBoxBuyukResim.Visible = true;
								this.axTabControlBuyukResim.Focus();
						}
				}
				private void pictureBox3_DoubleClick(object sender, EventArgs e)
				{
						if (this.pictureBox3.Image != null)
						{
								this.picturemenu = 1;
								Zalsatia.buyukResim(this.axTabControlBuyukResim, 2, this.pictureBoxBuyukResim1, this.pictureBoxBuyukResim2, this.pictureBoxBuyukResim3, this.pictureBoxBuyukResim4, this.pictureBoxBuyukResim5, this.textBoxp1.Text, this.textBoxp2.Text, this.textBoxp3.Text, this.textBoxp4.Text, this.textBoxp5.Text);
								this.groupBox3.Visible = false;
								this.groupBoxBuyukResim.Visible = true;
								this.axTabControlBuyukResim.Focus();
						}
				}
				private void pictureBox4_DoubleClick(object sender, EventArgs e)
				{
						if (this.pictureBox4.Image != null)
						{
								this.picturemenu = 1;
								Zalsatia.buyukResim(this.axTabControlBuyukResim, 3, this.pictureBoxBuyukResim1, this.pictureBoxBuyukResim2, this.pictureBoxBuyukResim3, this.pictureBoxBuyukResim4, this.pictureBoxBuyukResim5, this.textBoxp1.Text, this.textBoxp2.Text, this.textBoxp3.Text, this.textBoxp4.Text, this.textBoxp5.Text);
								this.groupBox3.Visible = false;
								this.groupBoxBuyukResim.Visible = true;
								this.axTabControlBuyukResim.Focus();
						}
				}
				private void pictureBox5_DoubleClick(object sender, EventArgs e)
				{
						if (this.pictureBox5.Image != null)
						{
								this.picturemenu = 1;
								Zalsatia.buyukResim(this.axTabControlBuyukResim, 4, this.pictureBoxBuyukResim1, this.pictureBoxBuyukResim2, this.pictureBoxBuyukResim3, this.pictureBoxBuyukResim4, this.pictureBoxBuyukResim5, this.textBoxp1.Text, this.textBoxp2.Text, this.textBoxp3.Text, this.textBoxp4.Text, this.textBoxp5.Text);
								this.groupBox3.Visible = false;
								this.groupBoxBuyukResim.Visible = true;
								this.axTabControlBuyukResim.Focus();
						}
				}
				/// <summary>
				/// Validates the edited miktar cell in three stages, each of which must return 1:
				/// Zalsatia.numaraKontrol, numaraKontrolUzunluk and numaraSifirdanBuyuk. Any stage
				/// that fails puts back the value that BeforeEdit saved in
				/// Zalsatia.gridcelldegerDecimal. Later stages then check that restored value.
				/// Whatever survives is reformatted through miktarondalikbasamakAyarla, so the cell
				/// always ends as that method's string output.
				/// </summary>
				private void c1FlexGridku1_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
				{
						if (Zalsatia.numaraKontrol(this.c1FlexGridku1[this.c1FlexGridku1.Row, "miktar"].ToString()) != 1)
						{
								this.c1FlexGridku1[this.c1FlexGridku1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
						}
						if (Zalsatia.numaraKontrolUzunluk(this.c1FlexGridku1[this.c1FlexGridku1.Row, "miktar"].ToString()) != 1)
						{
								this.c1FlexGridku1[this.c1FlexGridku1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
						}
						if (Zalsatia.numaraSifirdanBuyuk(this.c1FlexGridku1[this.c1FlexGridku1.Row, "miktar"].ToString()) != 1)
						{
								this.c1FlexGridku1[this.c1FlexGridku1.Row, "miktar"] = Zalsatia.gridcelldegerDecimal;
						}
						this.c1FlexGridku1[this.c1FlexGridku1.Row, "miktar"] = Zalsatia.miktarondalikbasamakAyarla(this.c1FlexGridku1[this.c1FlexGridku1.Row, "miktar"].ToString());
				}
				private void c1FlexGridku1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
				{
						Zalsatia.gridsutunolcuyaz(this.c1FlexGridku1, "c_c_uretimkulurun");
				}
				private void c1FlexGridku1_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
				{
						// Saves the cell's quantity before editing so AfterEdit can restore it. If
						// the cell text can't be converted to a decimal (for example an empty
						// cell), 1 is saved instead. A later rejected edit then sets the cell to
						// 1.
						try
						{
								Zalsatia.gridcelldegerDecimal = Convert.ToDecimal(this.c1FlexGridku1[this.c1FlexGridku1.Row, "miktar"].ToString());
						}
						catch
						{
								Zalsatia.gridcelldegerDecimal = 1m;
						}
				}
				private void c1FlexGridku1_KeyPressEdit(object sender, C1.Win.C1FlexGrid.KeyPressEditEventArgs e)
				{
						// Only the miktar column is filtered, and other columns accept any key. In
						// that column a key is blocked unless it is a digit, a control character
						// such as Backspace, or the current culture's currency decimal separator.
						// Under a culture whose separator is ",", typing "." is therefore blocked.
						if (this.c1FlexGridku1.Cols[this.c1FlexGridku1.Col].Name == "miktar")
						{
								e.Handled = (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
						}
				}
				private void c1FlexGridku1_SelChange(object sender, EventArgs e)
				{
						// These handlers react only when the grid itself is the form's active
						// control. Activated sets ActiveControl to null before reloading, so
						// selection changes caused by a reload leave the buttons unchanged.
						if (this.ActiveControl != null && this.ActiveControl.Name == "c1FlexGridku1")
						{
								try
								{
										// Row 0 and a Row of -1 (no selection, as set after
										// clearing) both count as having no data row, so the
										// button is disabled.
										if (this.c1FlexGridku1.Row > 0)
										{
												this.button_securuncikart.Enabled = true;
										}
										else
										{
												this.button_securuncikart.Enabled = false;
										}
								}
								catch
								{
										this.button_securuncikart.Enabled = false;
								}
						}
				}
				private void c1FlexGridku1_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
				{
						// Every edit in this grid uses c1FlexGridku1TextBox as its editor,
						// whatever the column.
						this.c1FlexGridku1.Editor = this.c1FlexGridku1TextBox;
				}
				private void c1FlexGrid1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
				{
						// c1FlexGrid1 and c1FlexGridus1 both save their column widths through
						// gridsutunolcuyaz under the same key "c_c_urun". c1FlexGridku1 uses its
						// own key.
						Zalsatia.gridsutunolcuyaz(this.c1FlexGrid1, "c_c_urun");
				}
				private void c1FlexGrid1_SelChange(object sender, EventArgs e)
				{
						if (this.ActiveControl != null && this.ActiveControl.Name == "c1FlexGrid1")
						{
								try
								{
										if (this.c1FlexGrid1.Row > 0)
										{
												this.button_duzenle.Enabled = true;
												this.button_sil.Enabled = true;
												this.button_aktifpasif.Enabled = true;
										}
										else
										{
												this.button_duzenle.Enabled = false;
												this.button_sil.Enabled = false;
												this.button_aktifpasif.Enabled = false;
										}
								}
								catch
								{
										this.button_duzenle.Enabled = false;
										this.button_sil.Enabled = false;
										this.button_aktifpasif.Enabled = false;
								}
								// The caption is worked out after the enable step, so a disabled
								// button always falls back to the neutral label. If the aktif cell
								// matches neither localized value, the caption keeps whatever it
								// showed before.
								try
								{
										if (this.button_aktifpasif.Enabled)
										{
												// The caption offers the opposite of the row's
												// current state: an active row gets the "pasif"
												// label and a passive row the "aktif" label.
												// button_aktifpasif_Click relies on this mapping.
												if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "aktif"].ToString() == Zalsatia.dil.Get("FormUretimDuz_Combo", "aktifpasif_aktif"))
												{
														this.button_aktifpasif.Text = Zalsatia.dil.Get("FormUretimDuz_Obje", "button_aktifpasif_pasif");
												}
												if (this.c1FlexGrid1[this.c1FlexGrid1.Row, "aktif"].ToString() == Zalsatia.dil.Get("FormUretimDuz_Combo", "aktifpasif_pasif"))
												{
														this.button_aktifpasif.Text = Zalsatia.dil.Get("FormUretimDuz_Obje", "button_aktifpasif_aktif");
												}
										}
										else
										{
												this.button_aktifpasif.Text = Zalsatia.dil.Get("FormUretimDuz_Obje", "button_aktifpasif");
										}
								}
								catch
								{
										this.button_aktifpasif.Text = Zalsatia.dil.Get("FormUretimDuz_Obje", "button_aktifpasif");
								}
								// The picture preview is refreshed through gr1resimgoster on every
								// selection change handled here, including moves to row 0.
								this.gr1resimgoster();
						}
				}
				private void c1FlexGridus1_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
				{
						Zalsatia.gridsutunolcuyaz(this.c1FlexGridus1, "c_c_urun");
				}
				private void c1FlexGridus1_SelChange(object sender, EventArgs e)
				{
						if (this.ActiveControl != null && this.ActiveControl.Name == "c1FlexGridus1")
						{
								try
								{
										if (this.c1FlexGridus1.Row > 0)
										{
												this.button_seciliyisec.Enabled = true;
										}
										else
										{
												this.button_seciliyisec.Enabled = false;
										}
								}
								catch
								{
										this.button_seciliyisec.Enabled = false;
								}
								this.grus1resimgoster();
						}
				}
				private void c1FlexGridus1_DoubleClick(object sender, EventArgs e)
				{
						// The double-click is only acted on while the button is enabled and the
						// pointer is over a data row, so double-clicking row 0 does not select
						// anything.
						if (this.button_seciliyisec.Enabled && this.c1FlexGridus1.MouseRow > 0)
						{
								this.button_seciliyisec_Click(sender, e);
						}
				}
				private void textBox9_Leave(object sender, EventArgs e)
				{
						this.textBox9.Text = Zalsatia.miktarondalikbasamakAyarla(this.textBox9.Text);
				}
				private void FormUretimDuz_Activated(object sender, EventArgs e)
				{
						// Each list is reloaded only if its shared counter has moved since this
						// form last synced and its panel is visible. A change made while the panel
						// is hidden is therefore picked up on a later activation once it is shown.
						if (this.guncelle_uretim != Guncelle.uretim && this.groupBox1.Visible)
						{
								// Clearing ActiveControl first makes the SelChange handlers skip
								// their button updates while sorgu repopulates the grid.
								this.ActiveControl = null;
								this.sorgu();
								this.guncelle_uretim = Guncelle.uretim;
						}
						if (this.guncelle_urun != Guncelle.urun && this.groupBoxus1.Visible)
						{
								this.ActiveControl = null;
								this.sorguus1();
								this.guncelle_urun = Guncelle.urun;
						}
				}
				private void c1FlexGrid1_MouseHover(object sender, EventArgs e)
				{
						// The sender is cast to C1FlexGrid, so these three hover handlers must
						// only be attached to grids. The same shared
						// Zalsatia.gridSatirSayisiGoster call serves all three.
						Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
				}
				private void c1FlexGridku1_MouseHover(object sender, EventArgs e)
				{
						Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
				}
				private void c1FlexGridus1_MouseHover(object sender, EventArgs e)
				{
						Zalsatia.gridSatirSayisiGoster((C1.Win.C1FlexGrid.C1FlexGrid)sender);
				}
				private void textBoxs1_KeyDown(object sender, KeyEventArgs e)
				{
						// In "e" search mode, pressing Return in any of the c1FlexGrid1 filter
						// fields (textBoxs1 to textBoxs3, comboBoxs1 to comboBoxs6) reruns sorgu.
						// Other keys, and any other mode, do nothing here.
						if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
						{
								this.sorgu();
						}
				}
				private void textBoxs2_KeyDown(object sender, KeyEventArgs e)
				{
						if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
						{
								this.sorgu();
						}
				}
				private void textBoxs3_KeyDown(object sender, KeyEventArgs e)
				{
						if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
						{
								this.sorgu();
						}
				}
				private void comboBoxs1_KeyDown(object sender, KeyEventArgs e)
				{
						if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
						{
								this.sorgu();
						}
				}
				private void comboBoxs2_KeyDown(object sender, KeyEventArgs e)
				{
						if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
						{
								this.sorgu();
						}
				}
				private void comboBoxs3_KeyDown(object sender, KeyEventArgs e)
				{
						if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
						{
								this.sorgu();
						}
				}
				private void comboBoxs4_KeyDown(object sender, KeyEventArgs e)
				{
						if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
						{
								this.sorgu();
						}
				}
				private void comboBoxs5_KeyDown(object sender, KeyEventArgs e)
				{
						if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
						{
								this.sorgu();
						}
				}
				private void comboBoxs6_KeyDown(object sender, KeyEventArgs e)
				{
						if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
						{
								this.sorgu();
						}
				}
				/// <summary>
				/// The matching Return handlers for the c1FlexGridus1 filter fields (textBox2s1 to
				/// textBox2s3, comboBox2s1 to comboBox2s6) rerun sorguus1 instead.
				/// </summary>
				private void textBox2s1_KeyDown(object sender, KeyEventArgs e)
				{
						if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
						{
								this.sorguus1();
						}
				}
				private void textBox2s2_KeyDown(object sender, KeyEventArgs e)
				{
						if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
						{
								this.sorguus1();
						}
				}
				private void textBox2s3_KeyDown(object sender, KeyEventArgs e)
				{
						if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
						{
								this.sorguus1();
						}
				}
				private void comboBox2s1_KeyDown(object sender, KeyEventArgs e)
				{
						if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
						{
								this.sorguus1();
						}
				}
				private void comboBox2s2_KeyDown(object sender, KeyEventArgs e)
				{
						if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
						{
								this.sorguus1();
						}
				}
				private void comboBox2s3_KeyDown(object sender, KeyEventArgs e)
				{
						if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
						{
								this.sorguus1();
						}
				}
				private void comboBox2s4_KeyDown(object sender, KeyEventArgs e)
				{
						if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
						{
								this.sorguus1();
						}
				}
				private void comboBox2s5_KeyDown(object sender, KeyEventArgs e)
				{
						if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
						{
								this.sorguus1();
						}
				}
				private void comboBox2s6_KeyDown(object sender, KeyEventArgs e)
				{
						if (Ayar.ara_yontem == "e" && (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return))
						{
								this.sorguus1();
						}
				}
				/// <summary>
				/// Sorting rearranges the rows, so the miktar column formatting is applied again
				/// after each sort.
				/// </summary>
				private void c1FlexGridus1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
				{
						Zalsatia.gridMiktarFormatla2(this.c1FlexGridus1, "miktar");
				}
				private void c1FlexGrid1_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
				{
						Zalsatia.gridMiktarFormatla2(this.c1FlexGrid1, "miktar");
						// c1FlexGrid1 also has gr1renk called again after a sort, because it runs
						// over the reordered rows.
						this.gr1renk();
				}
				private void button_fiyatdegistir_Click(object sender, EventArgs e)
				{
						// Disabling groupBox1 while groupBoxfiydeg is shown in front blocks the
						// list behind it until the price panel is closed elsewhere.
						this.groupBox1.Enabled = false;
						this.groupBoxfiydeg.Visible = true;
						this.groupBoxfiydeg.BringToFront();
				}
				private void comboBoxfd_fiyat_KeyDown(object sender, KeyEventArgs e)
				{
						// Both price-panel combos hand their KeyDown events to
						// Zalsatia.sonrakiKontrolKeyDown together with this form.
						Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
				}
				private void comboBoxfd_tur_KeyDown(object sender, KeyEventArgs e)
				{
						Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
				}
				private void textBoxfd_oran_KeyPress(object sender, KeyPressEventArgs e)
				{
						// The rate field uses the same Zalsatia.sadeceSayiOndalik and
						// sonrakiKontrolKeyPress pair as the other numeric text boxes on the form.
						Zalsatia.sadeceSayiOndalik(sender, e);
						Zalsatia.sonrakiKontrolKeyPress(sender, e, this);
				}
		}
}
