/*
 * Routes each command-bar click to a handler that either opens one child window inside this MDI
 * form or performs a single other action. Most handlers share an open-or-focus pattern. A static
 * boolean in FormOnOff records whether that window is open. If it is clear, the handler creates a
 * new instance, parents it to this form, shows it and raises the flag. If it is set, the handler
 * finds the open instance in Application.OpenForms by its Name and focuses it. The sales window
 * handler instead manages three slots kept in both FormOnOff.FormPeraSatis and
 * Zalsatia.FormPeraSatis, and a separate handler asks for confirmation before closing every open
 * form except three kept by name.
 */
using AxXtremeCommandBars;
using System.Diagnostics;
using System.Windows.Forms;
using XtremeCommandBars;

namespace WeldaFen
{
	public partial class MdiForm : Form
	{
		/// <summary>
		/// Raised by the command bars control when the user runs a command. The Id of the activated
		/// control picks one branch. An Id that matches no case falls out of the switch and nothing
		/// happens. Because case labels must be distinct constants, two commands can share a
		/// handler only by sharing an Id value, and a new command needs both a new Id in ID and a
		/// new case here.
		/// </summary>
		private void CommandBars_Execute(object sender, _DCommandBarsEvents_ExecuteEvent eventArgs)
		{
			// eventArgs.control is the command bar control the user activated, so its Id is the
			// only input that decides which window opens.
			switch (eventArgs.control.Id)
			{
				case ID.ID_URUN_TAN:
					this.FormAcFormUrunTan();
					break;
				case ID.ID_URUN_DUZ:
					this.FormAcFormUrunDuz();
					break;
				case ID.ID_URUN_ISL:
					this.FormAcFormUrunIsl();
					break;
				case ID.ID_URETIM_TAN:
					this.FormAcFormUretimTan();
					break;
				case ID.ID_URETIM_DUZ:
					this.FormAcFormUretimDuz();
					break;
				case ID.ID_URETIM_ISL:
					this.FormAcFormUretimIsl();
					break;
				case ID.ID_CARI_TAN:
					this.FormAcFormCariTan();
					break;
				case ID.ID_CARI_DUZ:
					this.FormAcFormCariDuz();
					break;
				// This Id opens the window through FormAcFormCariLis, so the Id suffix and the
				// handler name differ here. Anyone tracing the Id should follow the call rather
				// than match names.
				case ID.ID_CARI_ISL:
					this.FormAcFormCariLis();
					break;
				case ID.ID_DEPO_TAN:
					this.FormAcFormDepoTan();
					break;
				case ID.ID_DEPO_ISL:
					this.FormAcFormDepoIsl();
					break;
				case ID.ID_ALIS_ISL:
					this.FormAcFormAlisYap();
					break;
				case ID.ID_SATIS_ISL:
					this.FormAcFormSatisYap();
					break;
				// The sales Id is the only command that can open more than one window of the same
				// kind; its handler allows up to three.
				case ID.ID_PERA_SATIS:
					this.FormAcFormPeraSatis();
					break;
				case ID.ID_SIPARIS_HAZ:
					this.FormAcFormSiparisHaz();
					break;
				case ID.ID_TEKLIF_HAZ:
					this.FormAcFormTeklifHaz();
					break;
				case ID.ID_SIPTEK_ISL:
					this.FormAcFormSipTekIsl();
					break;
				case ID.ID_EBELGE_GEL:
					this.FormAcFormEbelgeGel();
					break;
				case ID.ID_EBELGE_GID:
					this.FormAcFormEbelgeGid();
					break;
				case ID.ID_KASA_TAN:
					this.FormAcFormKasaTan();
					break;
				case ID.ID_KASA_DUZ:
					this.FormAcFormKasaDuz();
					break;
				case ID.ID_KASA_ISL:
					this.FormAcFormKasaIsl();
					break;
				case ID.ID_BANKA_TAN:
					this.FormAcFormBankaTan();
					break;
				case ID.ID_BANKA_DUZ:
					this.FormAcFormBankaDuz();
					break;
				case ID.ID_BANKA_ISL:
					this.FormAcFormBankaIsl();
					break;
				case ID.ID_KKARTI_TAN:
					this.FormAcFormKkartiTan();
					break;
				case ID.ID_KKARTI_DUZ:
					this.FormAcFormKkartiDuz();
					break;
				case ID.ID_KKARTI_ISL:
					this.FormAcFormKkartiIsl();
					break;
				case ID.ID_CEK_AL:
					this.FormAcFormCekAl();
					break;
				case ID.ID_CEK_VER:
					this.FormAcFormCekVer();
					break;
				case ID.ID_CEK_ISL:
					this.FormAcFormCekIsl();
					break;
				case ID.ID_SENET_AL:
					this.FormAcFormSenetAl();
					break;
				case ID.ID_SENET_VER:
					this.FormAcFormSenetVer();
					break;
				case ID.ID_SENET_ISL:
					this.FormAcFormSenetIsl();
					break;
				case ID.ID_PERSONEL_TAN:
					this.FormAcFormPersTan();
					break;
				case ID.ID_PERSONEL_DUZ:
					this.FormAcFormPersDuz();
					break;
				case ID.ID_PERSONEL_ISL:
					this.FormAcFormPersIsl();
					break;
				case ID.ID_RAPOR_HAR:
					this.FormAcFormRaporHar();
					break;
				case ID.ID_RAPOR_ALIMSATIM:
					this.FormAcFormRaporAlSatHar();
					break;
				case ID.ID_RAPOR_URUHAR:
					this.FormAcFormRaporUrunHar();
					break;
				case ID.ID_RAPOR_URUSEVHAR:
					this.FormAcFormRaporUrunSevHar();
					break;
				case ID.ID_RAPOR_KARZAR:
					this.FormAcFormRaporKarZar();
					break;
				case ID.ID_RAPOR_BAKIYE:
					this.FormAcFormRaporBak();
					break;
				case ID.ID_RAPOR_BABS:
					this.FormAcFormRaporBabs();
					break;
				case ID.ID_RAPOR_ALVER:
					this.FormAcFormRaporAlver();
					break;
				case ID.ID_RAPOR_KDV:
					this.FormAcFormRaporKdv();
					break;
				case ID.ID_RAPOR_SONISL:
					this.FormAcFormRaporSonIsl();
					break;
				case ID.ID_RAPOR_DEPO:
					this.FormAcFormRaporDep();
					break;
				case ID.ID_RAPOR_DEPOSEV:
					this.FormAcFormRaporDepSev();
					break;
				// This case calls FormAcFormStokErkUyr, which is not named in the FormAcFormRapor
				// style used by the cases around it.
				case ID.ID_RAPOR_STOKERKUYR:
					this.FormAcFormStokErkUyr();
					break;
				case ID.ID_RAPOR_STOKTANDEG:
					this.FormAcFormRaporStokTanDeg();
					break;
				case ID.ID_AYAR_KUL:
					this.FormAcFormAyarKul();
					break;
				case ID.ID_AYAR_SIR:
					this.FormAcFormAyarSir();
					break;
				case ID.ID_AYAR_DOV:
					this.FormAcFormAyarDovKur();
					break;
				case ID.ID_AYAR_GEN:
					this.FormAcFormAyarGen();
					break;
				case ID.ID_AYAR_BEL:
					this.FormAcFormAyarYazBel();
					break;
				case ID.ID_AYAR_MAK:
					this.FormAcFormAyarYazMak();
					break;
				case ID.ID_AYAR_BAR:
					this.FormAcFormAyarYazBar();
					break;
				case ID.ID_AYAR_LIS:
					this.FormAcFormAyarYazLis();
					break;
				case ID.ID_ARAC_BARYAZ:
					this.FormAcFormBarkodYaz();
					break;
				case ID.ID_ARAC_HATIR:
					this.FormAcFormHatirlat();
					break;
				case ID.ID_ARAC_VERIAL:
					this.FormAcFormExcelVeriAl();
					break;
				case ID.ID_ARAC_LOGKAY:
					this.FormAcFormLogKayit();
					break;
				// The main screen window is opened through the same open-or-focus path as the
				// others, but PencereleriKapat keeps it open by name.
				case ID.ID_PENCERE_ANA:
					this.FormAcFormAnaEkran();
					break;
				// This Id closes windows rather than opening one, and it asks for confirmation
				// first.
				case ID.ID_PENCERE_KAPAT:
					this.PencereleriKapat();
					break;
				case ID.ID_YARDIM_LIS:
					this.FormAcFormLisans();
					break;
				case ID.ID_YARDIM_HAK:
					this.FormAcFormHakkinda();
					break;
				// Starts the shell handler for a fixed web page instead of opening a child window.
				// No FormOnOff flag is checked, so each click starts a new launch.
				case ID.ID_YARDIM_VID:
					Process.Start("https://www.vendor.example/video.php");
					break;
			}
		}

		/// <summary>
		/// This is the template for the open-or-focus handlers below. Only the FormOnOff flag
		/// decides whether a new window is created, so the flag must be true exactly while that
		/// window is open. Nothing in these methods sets it back to false. Example: on the first
		/// click the flag is false and a window is created. A second click sees true and focuses
		/// that same window, so two copies never open from here.
		/// </summary>
		private void FormAcFormUrunTan()
		{
			if (!FormOnOff.FormUrunTan)
			{
				FormUrunTan formUrunTan = new FormUrunTan();
				// Setting MdiParent before Show makes the window appear as a child inside this
				// form rather than as a separate top-level window.
				formUrunTan.MdiParent = this;
				formUrunTan.Show();
				// The flag is raised only after Show, so the next click for this command takes the
				// focus branch instead of creating a duplicate.
				FormOnOff.FormUrunTan = true;
			}
			else
			{
				// The FormCollection string indexer matches on the form's Name property, not on
				// its type. This literal must therefore equal the Name the window carries at run
				// time, or the lookup returns null.
				Application.OpenForms["FormUrunTan"].Focus();
			}
		}

		private void FormAcFormUrunDuz()
		{
			if (!FormOnOff.FormUrunDuz)
			{
				FormUrunDuz formUrunDuz = new FormUrunDuz();
				formUrunDuz.MdiParent = this;
				formUrunDuz.Show();
				FormOnOff.FormUrunDuz = true;
			}
			else
			{
				Application.OpenForms["FormUrunDuz"].Focus();
			}
		}

		private void FormAcFormUrunIsl()
		{
			if (!FormOnOff.FormUrunIsl)
			{
				FormUrunIsl formUrunIsl = new FormUrunIsl();
				formUrunIsl.MdiParent = this;
				formUrunIsl.Show();
				FormOnOff.FormUrunIsl = true;
			}
			else
			{
				Application.OpenForms["FormUrunIsl"].Focus();
			}
		}

		private void FormAcFormUretimTan()
		{
			if (!FormOnOff.FormUretimTan)
			{
				FormUretimTan formUretimTan = new FormUretimTan();
				formUretimTan.MdiParent = this;
				formUretimTan.Show();
				FormOnOff.FormUretimTan = true;
			}
			else
			{
				Application.OpenForms["FormUretimTan"].Focus();
			}
		}

		private void FormAcFormUretimDuz()
		{
			if (!FormOnOff.FormUretimDuz)
			{
				FormUretimDuz formUretimDuz = new FormUretimDuz();
				formUretimDuz.MdiParent = this;
				formUretimDuz.Show();
				FormOnOff.FormUretimDuz = true;
			}
			else
			{
				Application.OpenForms["FormUretimDuz"].Focus();
			}
		}

		private void FormAcFormUretimIsl()
		{
			if (!FormOnOff.FormUretimIsl)
			{
				FormUretimIsl formUretimIsl = new FormUretimIsl();
				formUretimIsl.MdiParent = this;
				formUretimIsl.Show();
				FormOnOff.FormUretimIsl = true;
			}
			else
			{
				Application.OpenForms["FormUretimIsl"].Focus();
			}
		}

		/// <summary>
		/// The account handlers below follow the same pattern. Each has its own flag, so the
		/// definition, edit and list windows can be open at the same time, one of each.
		/// </summary>
		private void FormAcFormCariTan()
		{
			if (!FormOnOff.FormCariTan)
			{
				FormCariTan formCariTan = new FormCariTan();
				formCariTan.MdiParent = this;
				formCariTan.Show();
				FormOnOff.FormCariTan = true;
			}
			else
			{
				Application.OpenForms["FormCariTan"].Focus();
			}
		}

		private void FormAcFormCariDuz()
		{
			if (!FormOnOff.FormCariDuz)
			{
				FormCariDuz formCariDuz = new FormCariDuz();
				formCariDuz.MdiParent = this;
				formCariDuz.Show();
				FormOnOff.FormCariDuz = true;
			}
			else
			{
				Application.OpenForms["FormCariDuz"].Focus();
			}
		}

		private void FormAcFormCariLis()
		{
			if (!FormOnOff.FormCariLis)
			{
				FormCariLis formCariLis = new FormCariLis();
				formCariLis.MdiParent = this;
				formCariLis.Show();
				FormOnOff.FormCariLis = true;
			}
			else
			{
				Application.OpenForms["FormCariLis"].Focus();
			}
		}

		private void FormAcFormDepoTan()
		{
			if (!FormOnOff.FormDepoTan)
			{
				FormDepoTan formDepoTan = new FormDepoTan();
				formDepoTan.MdiParent = this;
				formDepoTan.Show();
				FormOnOff.FormDepoTan = true;
			}
			else
			{
				Application.OpenForms["FormDepoTan"].Focus();
			}
		}

		private void FormAcFormDepoIsl()
		{
			if (!FormOnOff.FormDepoIsl)
			{
				FormDepoIsl formDepoIsl = new FormDepoIsl();
				formDepoIsl.MdiParent = this;
				formDepoIsl.Show();
				FormOnOff.FormDepoIsl = true;
			}
			else
			{
				Application.OpenForms["FormDepoIsl"].Focus();
			}
		}

		/// <summary>
		/// The purchase and sales entry windows below are single-instance, unlike the three-slot
		/// sales window opened by FormAcFormPeraSatis.
		/// </summary>
		private void FormAcFormAlisYap()
		{
			if (!FormOnOff.FormAlisYap)
			{
				FormAlisYap formAlisYap = new FormAlisYap();
				formAlisYap.MdiParent = this;
				formAlisYap.Show();
				FormOnOff.FormAlisYap = true;
			}
			else
			{
				Application.OpenForms["FormAlisYap"].Focus();
			}
		}

		private void FormAcFormSatisYap()
		{
			if (!FormOnOff.FormSatisYap)
			{
				FormSatisYap formSatisYap = new FormSatisYap();
				formSatisYap.MdiParent = this;
				formSatisYap.Show();
				FormOnOff.FormSatisYap = true;
			}
			else
			{
				Application.OpenForms["FormSatisYap"].Focus();
			}
		}

		/// <summary>
		/// Opens up to three sales windows at once, one per slot 0 to 2. It fills the lowest free
		/// slot and returns. When all three slots are taken, it focuses the window in slot 0 and
		/// opens nothing. Example: if slots 0 and 2 are open and slot 1 is free, a click skips slot
		/// 0, fills slot 1 and returns. If all three are open, the first check focuses slot 0, and
		/// the three later checks each see true and do nothing.
		/// </summary>
		private void FormAcFormPeraSatis()
		{
			// All three flags must be true for this branch to run. When it does, none of the later
			// checks can match, so focusing slot 0 is the only effect.
			if (FormOnOff.FormPeraSatis[0] && FormOnOff.FormPeraSatis[1] && FormOnOff.FormPeraSatis[2])
			{
				Zalsatia.FormPeraSatis[0].Focus();
			}
			if (!FormOnOff.FormPeraSatis[0])
			{
				// Slot 0 in Zalsatia.FormPeraSatis and slot 0 in FormOnOff.FormPeraSatis describe
				// the same window. Both arrays must stay the same length and be updated together.
				Zalsatia.FormPeraSatis[0] = new FormPeraSatis();
				// formIndexNo gives the new window its slot number, so the window can refer back
				// to the same index in both arrays.
				Zalsatia.FormPeraSatis[0].formIndexNo = 0;
				Zalsatia.FormPeraSatis[0].MdiParent = this;
				Zalsatia.FormPeraSatis[0].Show();
				FormOnOff.FormPeraSatis[0] = true;
				// Returning here stops after one window is opened. Without it, a single click
				// would go on to fill every free slot.
				return;
			}
			// Slot 1 is tried only when slot 0 is already taken, because the earlier branch
			// returns whenever slot 0 is free.
			if (!FormOnOff.FormPeraSatis[1])
			{
				Zalsatia.FormPeraSatis[1] = new FormPeraSatis();
				Zalsatia.FormPeraSatis[1].formIndexNo = 1;
				Zalsatia.FormPeraSatis[1].MdiParent = this;
				Zalsatia.FormPeraSatis[1].Show();
				FormOnOff.FormPeraSatis[1] = true;
				return;
			}
			// The last slot needs no return because nothing follows it in the method.
			if (!FormOnOff.FormPeraSatis[2])
			{
				Zalsatia.FormPeraSatis[2] = new FormPeraSatis();
				Zalsatia.FormPeraSatis[2].formIndexNo = 2;
				Zalsatia.FormPeraSatis[2].MdiParent = this;
				Zalsatia.FormPeraSatis[2].Show();
				FormOnOff.FormPeraSatis[2] = true;
			}
		}

		/// <summary>
		/// The order and offer handlers below share the same single-instance pattern; each window
		/// is tracked by its own flag.
		/// </summary>
		private void FormAcFormSiparisHaz()
		{
			if (!FormOnOff.FormSiparisHaz)
			{
				FormSiparisHaz formSiparisHaz = new FormSiparisHaz();
				formSiparisHaz.MdiParent = this;
				formSiparisHaz.Show();
				FormOnOff.FormSiparisHaz = true;
			}
			else
			{
				Application.OpenForms["FormSiparisHaz"].Focus();
			}
		}

		private void FormAcFormTeklifHaz()
		{
			if (!FormOnOff.FormTeklifHaz)
			{
				FormTeklifHaz formTeklifHaz = new FormTeklifHaz();
				formTeklifHaz.MdiParent = this;
				formTeklifHaz.Show();
				FormOnOff.FormTeklifHaz = true;
			}
			else
			{
				Application.OpenForms["FormTeklifHaz"].Focus();
			}
		}

		private void FormAcFormSipTekIsl()
		{
			if (!FormOnOff.FormSipTekIsl)
			{
				FormSipTekIsl formSipTekIsl = new FormSipTekIsl();
				formSipTekIsl.MdiParent = this;
				formSipTekIsl.Show();
				FormOnOff.FormSipTekIsl = true;
			}
			else
			{
				Application.OpenForms["FormSipTekIsl"].Focus();
			}
		}

		/// <summary>
		/// The incoming and outgoing document windows have separate flags, so both can be open
		/// together but neither can open twice.
		/// </summary>
		private void FormAcFormEbelgeGel()
		{
			if (!FormOnOff.FormEbelgeGel)
			{
				FormEbelgeGel formEbelgeGel = new FormEbelgeGel();
				formEbelgeGel.MdiParent = this;
				formEbelgeGel.Show();
				FormOnOff.FormEbelgeGel = true;
			}
			else
			{
				Application.OpenForms["FormEbelgeGel"].Focus();
			}
		}

		private void FormAcFormEbelgeGid()
		{
			if (!FormOnOff.FormEbelgeGid)
			{
				FormEbelgeGid formEbelgeGid = new FormEbelgeGid();
				formEbelgeGid.MdiParent = this;
				formEbelgeGid.Show();
				FormOnOff.FormEbelgeGid = true;
			}
			else
			{
				Application.OpenForms["FormEbelgeGid"].Focus();
			}
		}

		private void FormAcFormKasaTan()
		{
			if (!FormOnOff.FormKasaTan)
			{
				FormKasaTan formKasaTan = new FormKasaTan();
				formKasaTan.MdiParent = this;
				formKasaTan.Show();
				FormOnOff.FormKasaTan = true;
			}
			else
			{
				Application.OpenForms["FormKasaTan"].Focus();
			}
		}

		private void FormAcFormKasaDuz()
		{
			if (!FormOnOff.FormKasaDuz)
			{
				FormKasaDuz formKasaDuz = new FormKasaDuz();
				formKasaDuz.MdiParent = this;
				formKasaDuz.Show();
				FormOnOff.FormKasaDuz = true;
			}
			else
			{
				Application.OpenForms["FormKasaDuz"].Focus();
			}
		}

		private void FormAcFormKasaIsl()
		{
			if (!FormOnOff.FormKasaIsl)
			{
				FormKasaIsl formKasaIsl = new FormKasaIsl();
				formKasaIsl.MdiParent = this;
				formKasaIsl.Show();
				FormOnOff.FormKasaIsl = true;
			}
			else
			{
				Application.OpenForms["FormKasaIsl"].Focus();
			}
		}

		private void FormAcFormBankaTan()
		{
			if (!FormOnOff.FormBankaTan)
			{
				FormBankaTan formBankaTan = new FormBankaTan();
				formBankaTan.MdiParent = this;
				formBankaTan.Show();
				FormOnOff.FormBankaTan = true;
			}
			else
			{
				Application.OpenForms["FormBankaTan"].Focus();
			}
		}

		private void FormAcFormBankaDuz()
		{
			if (!FormOnOff.FormBankaDuz)
			{
				FormBankaDuz formBankaDuz = new FormBankaDuz();
				formBankaDuz.MdiParent = this;
				formBankaDuz.Show();
				FormOnOff.FormBankaDuz = true;
			}
			else
			{
				Application.OpenForms["FormBankaDuz"].Focus();
			}
		}

		private void FormAcFormBankaIsl()
		{
			if (!FormOnOff.FormBankaIsl)
			{
				FormBankaIsl formBankaIsl = new FormBankaIsl();
				formBankaIsl.MdiParent = this;
				formBankaIsl.Show();
				FormOnOff.FormBankaIsl = true;
			}
			else
			{
				Application.OpenForms["FormBankaIsl"].Focus();
			}
		}

		private void FormAcFormKkartiTan()
		{
			if (!FormOnOff.FormKkartiTan)
			{
				FormKkartiTan formKkartiTan = new FormKkartiTan();
				formKkartiTan.MdiParent = this;
				formKkartiTan.Show();
				FormOnOff.FormKkartiTan = true;
			}
			else
			{
				Application.OpenForms["FormKkartiTan"].Focus();
			}
		}

		private void FormAcFormKkartiDuz()
		{
			if (!FormOnOff.FormKkartiDuz)
			{
				FormKkartiDuz formKkartiDuz = new FormKkartiDuz();
				formKkartiDuz.MdiParent = this;
				formKkartiDuz.Show();
				FormOnOff.FormKkartiDuz = true;
			}
			else
			{
				Application.OpenForms["FormKkartiDuz"].Focus();
			}
		}

		private void FormAcFormKkartiIsl()
		{
			if (!FormOnOff.FormKkartiIsl)
			{
				FormKkartiIsl formKkartiIsl = new FormKkartiIsl();
				formKkartiIsl.MdiParent = this;
				formKkartiIsl.Show();
				FormOnOff.FormKkartiIsl = true;
			}
			else
			{
				Application.OpenForms["FormKkartiIsl"].Focus();
			}
		}

		/// <summary>
		/// The cheque and note handlers below each keep one flag per window. Receiving, issuing and
		/// processing windows therefore open independently of each other.
		/// </summary>
		private void FormAcFormCekAl()
		{
			if (!FormOnOff.FormCekAl)
			{
				FormCekAl formCekAl = new FormCekAl();
				formCekAl.MdiParent = this;
				formCekAl.Show();
				FormOnOff.FormCekAl = true;
			}
			else
			{
				Application.OpenForms["FormCekAl"].Focus();
			}
		}

		private void FormAcFormCekVer()
		{
			if (!FormOnOff.FormCekVer)
			{
				FormCekVer formCekVer = new FormCekVer();
				formCekVer.MdiParent = this;
				formCekVer.Show();
				FormOnOff.FormCekVer = true;
			}
			else
			{
				Application.OpenForms["FormCekVer"].Focus();
			}
		}

		private void FormAcFormCekIsl()
		{
			if (!FormOnOff.FormCekIsl)
			{
				FormCekIsl formCekIsl = new FormCekIsl();
				formCekIsl.MdiParent = this;
				formCekIsl.Show();
				FormOnOff.FormCekIsl = true;
			}
			else
			{
				Application.OpenForms["FormCekIsl"].Focus();
			}
		}

		private void FormAcFormSenetAl()
		{
			if (!FormOnOff.FormSenetAl)
			{
				FormSenetAl formSenetAl = new FormSenetAl();
				formSenetAl.MdiParent = this;
				formSenetAl.Show();
				FormOnOff.FormSenetAl = true;
			}
			else
			{
				Application.OpenForms["FormSenetAl"].Focus();
			}
		}

		private void FormAcFormSenetVer()
		{
			if (!FormOnOff.FormSenetVer)
			{
				FormSenetVer formSenetVer = new FormSenetVer();
				formSenetVer.MdiParent = this;
				formSenetVer.Show();
				FormOnOff.FormSenetVer = true;
			}
			else
			{
				Application.OpenForms["FormSenetVer"].Focus();
			}
		}

		private void FormAcFormSenetIsl()
		{
			if (!FormOnOff.FormSenetIsl)
			{
				FormSenetIsl formSenetIsl = new FormSenetIsl();
				formSenetIsl.MdiParent = this;
				formSenetIsl.Show();
				FormOnOff.FormSenetIsl = true;
			}
			else
			{
				Application.OpenForms["FormSenetIsl"].Focus();
			}
		}

		private void FormAcFormPersTan()
		{
			if (!FormOnOff.FormPersTan)
			{
				FormPersTan formPersTan = new FormPersTan();
				formPersTan.MdiParent = this;
				formPersTan.Show();
				FormOnOff.FormPersTan = true;
			}
			else
			{
				Application.OpenForms["FormPersTan"].Focus();
			}
		}

		private void FormAcFormPersDuz()
		{
			if (!FormOnOff.FormPersDuz)
			{
				FormPersDuz formPersDuz = new FormPersDuz();
				formPersDuz.MdiParent = this;
				formPersDuz.Show();
				FormOnOff.FormPersDuz = true;
			}
			else
			{
				Application.OpenForms["FormPersDuz"].Focus();
			}
		}

		private void FormAcFormPersIsl()
		{
			if (!FormOnOff.FormPersIsl)
			{
				FormPersIsl formPersIsl = new FormPersIsl();
				formPersIsl.MdiParent = this;
				formPersIsl.Show();
				FormOnOff.FormPersIsl = true;
			}
			else
			{
				Application.OpenForms["FormPersIsl"].Focus();
			}
		}

		/// <summary>
		/// Every report handler below opens at most one window per report type. A repeated click
		/// brings the existing report window forward instead of building a new one.
		/// </summary>
		private void FormAcFormRaporHar()
		{
			if (!FormOnOff.FormRaporHar)
			{
				FormRaporHar formRaporHar = new FormRaporHar();
				formRaporHar.MdiParent = this;
				formRaporHar.Show();
				FormOnOff.FormRaporHar = true;
			}
			else
			{
				Application.OpenForms["FormRaporHar"].Focus();
			}
		}

		private void FormAcFormRaporAlSatHar()
		{
			if (!FormOnOff.FormRaporAlSatHar)
			{
				FormRaporAlSatHar formRaporAlSatHar = new FormRaporAlSatHar();
				formRaporAlSatHar.MdiParent = this;
				formRaporAlSatHar.Show();
				FormOnOff.FormRaporAlSatHar = true;
			}
			else
			{
				Application.OpenForms["FormRaporAlSatHar"].Focus();
			}
		}

		private void FormAcFormRaporUrunHar()
		{
			if (!FormOnOff.FormRaporUrunHar)
			{
				FormRaporUrunHar formRaporUrunHar = new FormRaporUrunHar();
				formRaporUrunHar.MdiParent = this;
				formRaporUrunHar.Show();
				FormOnOff.FormRaporUrunHar = true;
			}
			else
			{
				Application.OpenForms["FormRaporUrunHar"].Focus();
			}
		}

		private void FormAcFormRaporUrunSevHar()
		{
			if (!FormOnOff.FormRaporUrunSevHar)
			{
				FormRaporUrunSevHar formRaporUrunSevHar = new FormRaporUrunSevHar();
				formRaporUrunSevHar.MdiParent = this;
				formRaporUrunSevHar.Show();
				FormOnOff.FormRaporUrunSevHar = true;
			}
			else
			{
				Application.OpenForms["FormRaporUrunSevHar"].Focus();
			}
		}

		private void FormAcFormRaporKarZar()
		{
			if (!FormOnOff.FormRaporKarZar)
			{
				FormRaporKarZar formRaporKarZar = new FormRaporKarZar();
				formRaporKarZar.MdiParent = this;
				formRaporKarZar.Show();
				FormOnOff.FormRaporKarZar = true;
			}
			else
			{
				Application.OpenForms["FormRaporKarZar"].Focus();
			}
		}

		private void FormAcFormRaporBak()
		{
			if (!FormOnOff.FormRaporBak)
			{
				FormRaporBak formRaporBak = new FormRaporBak();
				formRaporBak.MdiParent = this;
				formRaporBak.Show();
				FormOnOff.FormRaporBak = true;
			}
			else
			{
				Application.OpenForms["FormRaporBak"].Focus();
			}
		}

		private void FormAcFormRaporBabs()
		{
			if (!FormOnOff.FormRaporBabs)
			{
				FormRaporBabs formRaporBabs = new FormRaporBabs();
				formRaporBabs.MdiParent = this;
				formRaporBabs.Show();
				FormOnOff.FormRaporBabs = true;
			}
			else
			{
				Application.OpenForms["FormRaporBabs"].Focus();
			}
		}

		private void FormAcFormRaporAlver()
		{
			if (!FormOnOff.FormRaporAlver)
			{
				FormRaporAlver formRaporAlver = new FormRaporAlver();
				formRaporAlver.MdiParent = this;
				formRaporAlver.Show();
				FormOnOff.FormRaporAlver = true;
			}
			else
			{
				Application.OpenForms["FormRaporAlver"].Focus();
			}
		}

		private void FormAcFormRaporKdv()
		{
			if (!FormOnOff.FormRaporKdv)
			{
				FormRaporKdv formRaporKdv = new FormRaporKdv();
				formRaporKdv.MdiParent = this;
				formRaporKdv.Show();
				FormOnOff.FormRaporKdv = true;
			}
			else
			{
				Application.OpenForms["FormRaporKdv"].Focus();
			}
		}

		private void FormAcFormRaporSonIsl()
		{
			if (!FormOnOff.FormRaporSonIsl)
			{
				FormRaporSonIsl formRaporSonIsl = new FormRaporSonIsl();
				formRaporSonIsl.MdiParent = this;
				formRaporSonIsl.Show();
				FormOnOff.FormRaporSonIsl = true;
			}
			else
			{
				Application.OpenForms["FormRaporSonIsl"].Focus();
			}
		}

		private void FormAcFormRaporDep()
		{
			if (!FormOnOff.FormRaporDep)
			{
				FormRaporDep formRaporDep = new FormRaporDep();
				formRaporDep.MdiParent = this;
				formRaporDep.Show();
				FormOnOff.FormRaporDep = true;
			}
			else
			{
				Application.OpenForms["FormRaporDep"].Focus();
			}
		}

		private void FormAcFormRaporDepSev()
		{
			if (!FormOnOff.FormRaporDepSev)
			{
				FormRaporDepSev formRaporDepSev = new FormRaporDepSev();
				formRaporDepSev.MdiParent = this;
				formRaporDepSev.Show();
				FormOnOff.FormRaporDepSev = true;
			}
			else
			{
				Application.OpenForms["FormRaporDepSev"].Focus();
			}
		}

		private void FormAcFormRaporStokTanDeg()
		{
			if (!FormOnOff.FormRaporStokTanDeg)
			{
				FormRaporStokTanDeg formRaporStokTanDeg = new FormRaporStokTanDeg();
				formRaporStokTanDeg.MdiParent = this;
				formRaporStokTanDeg.Show();
				FormOnOff.FormRaporStokTanDeg = true;
			}
			else
			{
				Application.OpenForms["FormRaporStokTanDeg"].Focus();
			}
		}

		/// <summary>
		/// The settings handlers below keep one flag per settings window, so several different
		/// settings windows can be open together.
		/// </summary>
		private void FormAcFormAyarGen()
		{
			if (!FormOnOff.FormAyarGen)
			{
				FormAyarGen formAyarGen = new FormAyarGen();
				formAyarGen.MdiParent = this;
				formAyarGen.Show();
				FormOnOff.FormAyarGen = true;
			}
			else
			{
				Application.OpenForms["FormAyarGen"].Focus();
			}
		}

		private void FormAcFormAyarYazLis()
		{
			if (!FormOnOff.FormAyarYazLis)
			{
				FormAyarYazLis formAyarYazLis = new FormAyarYazLis();
				formAyarYazLis.MdiParent = this;
				formAyarYazLis.Show();
				FormOnOff.FormAyarYazLis = true;
			}
			else
			{
				Application.OpenForms["FormAyarYazLis"].Focus();
			}
		}

		private void FormAcFormAyarKul()
		{
			if (!FormOnOff.FormAyarKul)
			{
				FormAyarKul formAyarKul = new FormAyarKul();
				formAyarKul.MdiParent = this;
				formAyarKul.Show();
				FormOnOff.FormAyarKul = true;
			}
			else
			{
				Application.OpenForms["FormAyarKul"].Focus();
			}
		}

		private void FormAcFormAyarSir()
		{
			if (!FormOnOff.FormAyarSir)
			{
				FormAyarSir formAyarSir = new FormAyarSir();
				formAyarSir.MdiParent = this;
				formAyarSir.Show();
				FormOnOff.FormAyarSir = true;
			}
			else
			{
				Application.OpenForms["FormAyarSir"].Focus();
			}
		}

		private void FormAcFormAyarDovKur()
		{
			if (!FormOnOff.FormAyarDovKur)
			{
				FormAyarDovKur formAyarDovKur = new FormAyarDovKur();
				formAyarDovKur.MdiParent = this;
				formAyarDovKur.Show();
				FormOnOff.FormAyarDovKur = true;
			}
			else
			{
				Application.OpenForms["FormAyarDovKur"].Focus();
			}
		}

		private void FormAcFormAyarYazBel()
		{
			if (!FormOnOff.FormAyarYazBel)
			{
				FormAyarYazBel formAyarYazBel = new FormAyarYazBel();
				formAyarYazBel.MdiParent = this;
				formAyarYazBel.Show();
				FormOnOff.FormAyarYazBel = true;
			}
			else
			{
				Application.OpenForms["FormAyarYazBel"].Focus();
			}
		}

		private void FormAcFormAyarYazMak()
		{
			if (!FormOnOff.FormAyarYazMak)
			{
				FormAyarYazMak formAyarYazMak = new FormAyarYazMak();
				formAyarYazMak.MdiParent = this;
				formAyarYazMak.Show();
				FormOnOff.FormAyarYazMak = true;
			}
			else
			{
				Application.OpenForms["FormAyarYazMak"].Focus();
			}
		}

		private void FormAcFormAyarYazBar()
		{
			if (!FormOnOff.FormAyarYazBar)
			{
				FormAyarYazBar formAyarYazBar = new FormAyarYazBar();
				formAyarYazBar.MdiParent = this;
				formAyarYazBar.Show();
				FormOnOff.FormAyarYazBar = true;
			}
			else
			{
				Application.OpenForms["FormAyarYazBar"].Focus();
			}
		}

		/// <summary>
		/// Same open-or-focus pattern. The window becomes an MDI child of this form, so it stays
		/// inside the main window's client area.
		/// </summary>
		private void FormAcFormBarkodYaz()
		{
			if (!FormOnOff.FormBarkodYaz)
			{
				FormBarkodYaz formBarkodYaz = new FormBarkodYaz();
				formBarkodYaz.MdiParent = this;
				formBarkodYaz.Show();
				FormOnOff.FormBarkodYaz = true;
			}
			else
			{
				Application.OpenForms["FormBarkodYaz"].Focus();
			}
		}

		private void FormAcFormHatirlat()
		{
			if (!FormOnOff.FormHatirlat)
			{
				FormHatirlat formHatirlat = new FormHatirlat();
				formHatirlat.MdiParent = this;
				formHatirlat.Show();
				FormOnOff.FormHatirlat = true;
			}
			else
			{
				Application.OpenForms["FormHatirlat"].Focus();
			}
		}

		private void FormAcFormExcelVeriAl()
		{
			if (!FormOnOff.FormExcelVeriAl)
			{
				FormExcelVeriAl formExcelVeriAl = new FormExcelVeriAl();
				formExcelVeriAl.MdiParent = this;
				formExcelVeriAl.Show();
				FormOnOff.FormExcelVeriAl = true;
			}
			else
			{
				Application.OpenForms["FormExcelVeriAl"].Focus();
			}
		}

		private void FormAcFormLogKayit()
		{
			if (!FormOnOff.FormLogKayit)
			{
				FormLogKayit formLogKayit = new FormLogKayit();
				formLogKayit.MdiParent = this;
				formLogKayit.Show();
				FormOnOff.FormLogKayit = true;
			}
			else
			{
				Application.OpenForms["FormLogKayit"].Focus();
			}
		}

		/// <summary>
		/// This window's Name is on the keep list in PencereleriKapat, so once opened it stays open
		/// through a close-all.
		/// </summary>
		private void FormAcFormAnaEkran()
		{
			if (!FormOnOff.FormAnaEkran)
			{
				FormAnaEkran formAnaEkran = new FormAnaEkran();
				formAnaEkran.MdiParent = this;
				formAnaEkran.Show();
				FormOnOff.FormAnaEkran = true;
			}
			else
			{
				Application.OpenForms["FormAnaEkran"].Focus();
			}
		}

		/// <summary>
		/// Closes every open form whose Name is not one of three kept names, after the user
		/// confirms. It walks Application.OpenForms by index. Because each Close shrinks that
		/// collection, it adjusts both the index and the count so that no form is skipped.
		/// </summary>
		private void PencereleriKapat()
		{
			// The question text comes from the Zalsatia.dil lookup, and the title comes from
			// Zalsatia.programadi. Button2, the No button, is the default, so pressing Enter
			// leaves every window open.
			if (MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj31"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
			{
				return;
			}
			// The count is read once and then reduced by hand on each close, so the loop bound
			// keeps pace with the shrinking collection.
			int acikFormSayisi = Application.OpenForms.Count;
			int i = 0;
			while (i < acikFormSayisi)
			{
				// Any exception raised while checking or closing the form at this index is
				// swallowed. The index still advances, so one failing form does not stop the
				// others from closing. If Close throws, the two decrements are skipped and the
				// next index is examined.
				try
				{
					// Forms named Form1, MdiForm or FormAnaEkran are kept. The comparison is an
					// exact, case-sensitive match on the Name property, and every other open form,
					// MDI child or not, is closed.
					if (!(Application.OpenForms[i].Name.ToString() == "Form1") && !(Application.OpenForms[i].Name.ToString() == "MdiForm") && !(Application.OpenForms[i].Name.ToString() == "FormAnaEkran"))
					{
						Application.OpenForms[i].Close();
						// Both decrements rely on Close removing the form from
						// Application.OpenForms, which shifts every later form down one index.
						// Example: forms [MdiForm, A, B] give a count of 3. At i=1, A closes, the
						// count becomes 2, i becomes 0 and then 1 after the increment, and B now
						// sits at index 1 and closes too, leaving a count of 1 and ending the
						// loop.
						acikFormSayisi--;
						i--;
					}
				}
				catch
				{
				}
				// This increment cancels the decrement after a close, so the same index is checked
				// again. It also moves past a kept form.
				i++;
			}
		}
        
		/// <summary>
		/// The licence window uses the same single-instance pattern and opens as a child of this
		/// form.
		/// </summary>
		private void FormAcFormLisans()
		{
			if (!FormOnOff.FormLisans)
			{
				FormLisans formLisans = new FormLisans();
				formLisans.MdiParent = this;
				formLisans.Show();
				FormOnOff.FormLisans = true;
			}
			else
			{
				Application.OpenForms["FormLisans"].Focus();
			}
		}

		/// <summary>
		/// The about window follows the same pattern. Unlike the main screen, it is not on the keep
		/// list, so a close-all shuts it.
		/// </summary>
		private void FormAcFormHakkinda()
		{
			if (!FormOnOff.FormHakkinda)
			{
				FormHakkinda formHakkinda = new FormHakkinda();
				formHakkinda.MdiParent = this;
				formHakkinda.Show();
				FormOnOff.FormHakkinda = true;
			}
			else
			{
				Application.OpenForms["FormHakkinda"].Focus();
			}
		}
	}
}
