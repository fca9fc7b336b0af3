/*
 * Runs a Windows Forms window that multiplies, divides or takes the remainder of two integers. The
 * integers are held as native sign-and-magnitude or two's-complement objects, and the step-by-step
 * register trace is shown in a table. The constructor allocates three native numbers of each kind
 * at 8 bits. Init then builds the controls and menus, whose default check marks must agree with
 * the fields ZAp, Vel and CelokupanIspis. The operation button validates both boxes, runs the
 * operation natively, reads the trace text back from the result object and splits it into numbered
 * rows that Ispisi adds all at once or one per step. Menu handlers keep their items exclusive,
 * resize the native objects and reset the table, and Dispose frees the native objects once through
 * Clear.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualC;
partial class Prozor : Form
{
	/// <summary>
	/// Two's-complement operands and result; PromenaVelicine keeps all three at one width, so
	/// ranges are read from A_PK alone.
	/// </summary>
	private unsafe PotpuniKomplement* A_PK;
	private unsafe PotpuniKomplement* B_PK;
	private unsafe PotpuniKomplement* Rezultat_PK;
	/// <summary>
	/// Sign-and-magnitude counterparts; the result object also carries the trace text that
	/// Konvertuj reads from its start.
	/// </summary>
	private unsafe SignedNumber* A_ZAp;
	private unsafe SignedNumber* B_ZAp;
	private unsafe SignedNumber* Rezultat_ZAp;
	/// <summary>
	/// Trace lines prefixed with their index by PripremiIspis and consumed row by row by Ispisi.
	/// </summary>
	private StringCollection PostupakZaPrikaz;
	private Label Labela;
	private Label Info;
	private Label AIme;
	private Label BIme;
	private Label OsnovnaInformacije;
	private Button Sledeca;
	private Button IzvrsiOperaciju;
	private MainMenu GlavniMeni;
	private MenuItem Fajl;
	private MenuItem Podesavanja;
	private MenuItem Pomoc;
	private MenuItem About;
	private MenuItem Izlaz;
	private MenuItem ZnAp;
	private MenuItem PotK;
	private MenuItem Brojevi;
	private MenuItem Operacija;
	private MenuItem Zapis;
	private MenuItem Velicina;
	private MenuItem Mnozenje;
	private MenuItem Deljenje;
	private MenuItem Moduo;
	private MenuItem PotKom;
	private MenuItem Zn;
	private MenuItem _4Bita;
	private MenuItem _8Bita;
	private MenuItem _16Bita;
	private MenuItem _32Bita;
	private MenuItem NacinIspisa;
	private MenuItem Koraci;
	private MenuItem Sve;
	private TextBox A;
	private TextBox B;
	private ListView Prikaz;
	private ListViewItem Tekst;
	private ColumnHeader KolM;
	private ColumnHeader KolC;
	private ColumnHeader KolA;
	private ColumnHeader KolP;
	private ColumnHeader Komentar;
	private ColumnHeader Indeks;
	/// <summary>
	/// True for sign-and-magnitude, false for two's complement; must match the Zn and PotKom check
	/// marks.
	/// </summary>
	private bool ZAp;
	/// <summary>
	/// True shows the whole trace at once, false shows one row per Sledeca click; mirrors the Sve
	/// and Koraci items.
	/// </summary>
	private bool CelokupanIspis;
	/// <summary>
	/// Selected width in bits, including the sign bit; it also sets the register column widths.
	/// </summary>
	private int Vel;
	/// <summary>
	/// Index in PostupakZaPrikaz of the next row that Ispisi will add.
	/// </summary>
	private int BrojacIspisa;

	public unsafe Prozor()
	{
		// All six native objects start at 8 bits to agree with Vel and the checked 8-bit item.
		// Init must come after these calls because OInfo reads A_ZAp.
		this.A_ZAp = Module1.CreateSigned(8);
		this.B_ZAp = Module1.CreateSigned(8);
		this.Rezultat_ZAp = Module1.CreateSigned(8);
		this.A_PK = Module1.CreateComplement(8);
		this.B_PK = Module1.CreateComplement(8);
		this.Rezultat_PK = Module1.CreateComplement(8);
		this.ZAp = true;
		this.CelokupanIspis = true;
		this.Vel = 8;
		this.PostupakZaPrikaz = new StringCollection();
		this.Init();
	}

	private unsafe void Clear()
	{
		// Mono's Application.Exit disposes the window a second time.
		if (this.A_ZAp == null)
		{
			return;
		}
		// Each pointer is freed, then all six are nulled together, so checking A_ZAp alone is
		// enough to make a second call return early.
		Module1.DeleteSigned(this.A_ZAp, 1);
		Module1.DeleteSigned(this.B_ZAp, 1);
		Module1.DeleteSigned(this.Rezultat_ZAp, 1);
		Module1.DeleteComplement(this.A_PK, 1);
		Module1.DeleteComplement(this.B_PK, 1);
		Module1.DeleteComplement(this.Rezultat_PK, 1);
		this.A_ZAp = this.B_ZAp = this.Rezultat_ZAp = null;
		this.A_PK = this.B_PK = this.Rezultat_PK = null;
	}

	private void OslobodiResurse()
	{
		this.Clear();
	}

	/// <summary>
	/// Copies a native string into a managed one by reading its length and then each byte, widening
	/// every byte straight to a char with no encoding step.
	/// </summary>
	private unsafe string Konvertuj(std.basic_string* tekst)
	{
		int duzina = (int)Module1.GetStringLength(tekst);
		// Length is set up front so that each index can be assigned; an empty source skips the
		// loop and yields an empty string.
		StringBuilder stringBuilder = new StringBuilder(duzina << 1);
		stringBuilder.Length = duzina;
		int i = 0;
		if (0 < duzina)
		{
			do
			{
				sbyte* znak = Module1.GetStringCharAt(tekst, (uint)i);
				stringBuilder[i] = (char)(*znak);
				i++;
			}
			while (i < duzina);
		}
		return stringBuilder.ToString();
	}

	private unsafe void OInfo()
	{
		this.OsnovnaInformacije.Text = "";
		if (this.ZAp)
		{
			// The int at byte 40 is the magnitude bit count, which PromenaVelicine sets to Vel -
			// 1. For example, 7 gives 2^7 = 128, so Min is -127, Max is 127 and the reported size
			// is 8.
			int duzina = *(int*)((byte*)this.A_ZAp + 40);
			double stepen = Module1.IntegerPower(2.0, duzina);
			double min = 1.0 - stepen;
			double max = stepen - 1.0;
			this.OsnovnaInformacije.Text = string.Concat(new object[]
			{
				string.Concat(new object[]
				{
					string.Concat(new object[]
					{
						"Nacin zapisivanja:\nZnak a apsolutna vrednost\nVelicina = ",
						duzina + 1,
						" BITA\nMin = "
					}),
					min,
					"\nMax = "
				}),
				max,
				"\nDozvoljene operacije: X(množenje),\n \\(Deljenje), M(moduo ili ostatak)."
			});
			return;
		}
		// Here the int at byte 40 is the full width including the sign; for example, 8 gives a
		// half of 128, so the range is -128 to 127.
		int velicina = *(int*)((byte*)this.A_PK + 40);
		double polovina = Module1.IntegerPower(2.0, velicina - 1);
		double najveci = polovina - 1.0;
		double najmanji = -polovina;
		this.OsnovnaInformacije.Text = string.Concat(new object[]
		{
			string.Concat(new object[]
			{
				string.Concat(new object[]
				{
					"Nacin zapisivanja:\nPotpuni komplement\nVelicina = ",
					velicina,
					" BITA\nMin = "
				}),
				najmanji,
				"\nMax = "
			}),
			najveci,
			"\nDozvoljene operacije: \\(Deljenje),\n M(moduo ili ostatak)."
		});
	}

	/// <summary>
	/// Splits the trace on newlines and prefixes each line with its running index and a space, so
	/// the index becomes the first column. For "p q\nr" the rows are "0 p q" and "1 r". The final
	/// piece is always added, so a trace ending in a newline leaves a last row holding only its
	/// index, and Ispisi never shows the last row.
	/// </summary>
	private void PripremiIspis(StringCollection redovi, string akumulacija)
	{
		int redniBroj = 1;
		redovi.Clear();
		int length = akumulacija.Length;
		int i = 0;
		string text = "0 ";
		if (0 < length)
		{
			do
			{
				if (akumulacija[i] == '\n')
				{
					redovi.Add(text);
					text = redniBroj.ToString() + " ";
					redniBroj++;
				}
				else
				{
					text += akumulacija[i];
				}
				i++;
			}
			while (i < length);
		}
		redovi.Add(text);
	}

	/// <summary>
	/// The form size is set first because the list view size is derived from it, and DodajKolone
	/// runs last because it reads the check state of Mnozenje and Deljenje.
	/// </summary>
	private void Init()
	{
		base.Size = new Size(900, 550);
		this.MaximizeBox = false;
		this.ShowIcon = false;
		this.Text = "Mnozenje i deljenje celih brojeva";
		base.FormBorderStyle = FormBorderStyle.Fixed3D;
		this.Info = new Label();
		this.Info.Font = new Font("Lucida Console", 11f);
		this.Info.AutoSize = true;
		this.Info.Location = new Point(5, 80);
		this.Info.Text = "";
		base.Controls.Add(this.Info);
		this.OsnovnaInformacije = new Label();
		// Called before the label is added, relying on the native objects that the constructor
		// already created.
		this.OInfo();
		this.OsnovnaInformacije.AutoSize = true;
		this.OsnovnaInformacije.Location = new Point(510, 140);
		this.OsnovnaInformacije.Font = new Font("Lucida Console", 11f);
		base.Controls.Add(this.OsnovnaInformacije);
		this.AIme = new Label();
		this.AIme.Text = "Broj A";
		this.AIme.Font = new Font("Lucida Console", 11f);
		this.AIme.Location = new Point(340, 20);
		base.Controls.Add(this.AIme);
		this.BIme = new Label();
		this.BIme.Text = "Broj B";
		this.BIme.Font = new Font("Lucida Console", 11f);
		this.BIme.Location = new Point(505, 20);
		base.Controls.Add(this.BIme);
		this.Sledeca = new Button();
		this.Sledeca.Text = "&Sledeca";
		this.Sledeca.Location = new Point(5, 220);
		this.Sledeca.Enabled = false;
		base.Controls.Add(this.Sledeca);
		this.Sledeca.Click += new EventHandler(this.Sledeca_Clicked);
		this.IzvrsiOperaciju = new Button();
		this.IzvrsiOperaciju.TextAlign = ContentAlignment.MiddleCenter;
		this.IzvrsiOperaciju.Text = "X";
		this.IzvrsiOperaciju.Size = new Size(20, 20);
		this.IzvrsiOperaciju.Location = new Point(440, 50);
		base.Controls.Add(this.IzvrsiOperaciju);
		this.IzvrsiOperaciju.Click += new EventHandler(this.IzvrsiOperaciju_Clicked);
		this.GlavniMeni = new MainMenu();
		this.Menu = this.GlavniMeni;
		this.Fajl = new MenuItem("&Fajl");
		this.GlavniMeni.MenuItems.Add(this.Fajl);
		this.Izlaz = new MenuItem("&Izlaz");
		this.Fajl.MenuItems.Add(this.Izlaz);
		this.Izlaz.Click += new EventHandler(this.Izlaz_Clicked);
		this.Podesavanja = new MenuItem("Po&dešavanja");
		this.GlavniMeni.MenuItems.Add(this.Podesavanja);
		this.Brojevi = new MenuItem("Brojevi");
		this.Podesavanja.MenuItems.Add(this.Brojevi);
		this.Operacija = new MenuItem("Operacija");
		this.Podesavanja.MenuItems.Add(this.Operacija);
		this.NacinIspisa = new MenuItem();
		this.NacinIspisa.Text = "Način ispisa";
		this.Podesavanja.MenuItems.Add(this.NacinIspisa);
		this.Koraci = new MenuItem();
		this.Koraci.Text = "Korak po korak";
		this.Koraci.Checked = false;
		this.Koraci.Click += new EventHandler(this.PromenaIspisaHandler);
		this.NacinIspisa.MenuItems.Add(this.Koraci);
		this.Sve = new MenuItem("Ceo postupak");
		// These default check marks must agree with the constructor's field values: Sve with
		// CelokupanIspis, Zn with ZAp and 8 bits with Vel.
		this.Sve.Checked = true;
		this.Sve.Click += new EventHandler(this.PromenaIspisaHandler);
		this.NacinIspisa.MenuItems.Add(this.Sve);
		this.Pomoc = new MenuItem("Po&moc");
		this.GlavniMeni.MenuItems.Add(this.Pomoc);
		this.About = new MenuItem("About");
		this.Pomoc.MenuItems.Add(this.About);
		this.About.Click += new EventHandler(this.About_Clicked);
		this.ZnAp = new MenuItem("Znak i A.P.");
		// Both help items share About_Clicked, which tells them apart by sender.
		this.ZnAp.Click += new EventHandler(this.About_Clicked);
		this.Pomoc.MenuItems.Add(this.ZnAp);
		this.PotK = new MenuItem("Potpuni Kom.");
		this.PotK.Click += new EventHandler(this.About_Clicked);
		this.Pomoc.MenuItems.Add(this.PotK);
		this.Mnozenje = new MenuItem();
		this.Mnozenje.Text = "Množenje";
		this.Mnozenje.Click += new EventHandler(this.OdabranaOperacija_Clicked);
		this.Mnozenje.Checked = true;
		this.Operacija.MenuItems.Add(this.Mnozenje);
		this.Deljenje = new MenuItem();
		this.Deljenje.Text = "&Deljenje";
		this.Deljenje.Click += new EventHandler(this.OdabranaOperacija_Clicked);
		this.Operacija.MenuItems.Add(this.Deljenje);
		this.Moduo = new MenuItem();
		this.Moduo.Text = "&Moduo";
		this.Moduo.Click += new EventHandler(this.OdabranaOperacija_Clicked);
		this.Operacija.MenuItems.Add(this.Moduo);
		this.Zapis = new MenuItem();
		this.Zapis.Text = "&Zapis";
		this.Brojevi.MenuItems.Add(this.Zapis);
		this.Velicina = new MenuItem();
		this.Velicina.Text = "&Velicina";
		this.Brojevi.MenuItems.Add(this.Velicina);
		this.Zn = new MenuItem();
		this.Zn.Text = "Znak i Asolutna Vrednost";
		this.Zn.Checked = true;
		this.Zn.Click += new EventHandler(this.PromenaZapisa_Clicked);
		this.Zapis.MenuItems.Add(this.Zn);
		this.PotKom = new MenuItem();
		this.PotKom.Text = "Potpuni Komplement";
		this.PotKom.Click += new EventHandler(this.PromenaZapisa_Clicked);
		this.Zapis.MenuItems.Add(this.PotKom);
		this._4Bita = new MenuItem();
		this._4Bita.Text = "4 bita";
		this._4Bita.Click += new EventHandler(this.PromenaVelicine);
		this.Velicina.MenuItems.Add(this._4Bita);
		this._8Bita = new MenuItem();
		this._8Bita.Text = "8 bita";
		this._8Bita.Click += new EventHandler(this.PromenaVelicine);
		this._8Bita.Checked = true;
		this.Velicina.MenuItems.Add(this._8Bita);
		this._16Bita = new MenuItem();
		this._16Bita.Text = "16 bita";
		this._16Bita.Click += new EventHandler(this.PromenaVelicine);
		this.Velicina.MenuItems.Add(this._16Bita);
		this._32Bita = new MenuItem();
		this._32Bita.Text = "32 bita";
		this._32Bita.Click += new EventHandler(this.PromenaVelicine);
		this.Velicina.MenuItems.Add(this._32Bita);
		this.A = new TextBox();
		this.A.Text = "0";
		this.A.Size = new Size(120, 20);
		this.A.Location = new Point(310, 50);
		this.A.TextChanged += new EventHandler(this.TextChange);
		base.Controls.Add(this.A);
		this.B = new TextBox();
		this.B.Text = "0";
		this.B.Size = new Size(120, 20);
		this.B.Location = new Point(470, 50);
		this.B.TextChanged += new EventHandler(this.TextChange);
		base.Controls.Add(this.B);
		this.Prikaz = new ListView();
		this.Prikaz.Location = new Point(5, 250);
		this.Prikaz.Scrollable = true;
		this.Prikaz.View = View.Details;
		// Sized 25 px narrower and 315 px shorter than the form, for example 875 by 235 for a 900
		// by 550 form.
		this.Prikaz.Width = base.Width - 25;
		this.Prikaz.Height = base.Height - 315;
		this.Prikaz.AutoSize = true;
		this.Prikaz.Text = "Postupak izračunavanja.";
		this.DodajKolone();
		base.Controls.Add(this.Prikaz);
	}

	private void Sledeca_Clicked(object sender, EventArgs e)
	{
		this.Ispisi(this.PostupakZaPrikaz);
	}

	private unsafe void IzvrsiOperaciju_Clicked(object sender, EventArgs e)
	{
		long a;
		long b;
		string greska = this.Proveri(this.A, "A", out a);
		string greskaB = this.Proveri(this.B, "B", out b);
		// An error in A takes priority; B's error is shown only when A is valid.
		if (greska == null)
		{
			greska = greskaB;
		}
		// Division and modulo both reject a zero divisor, while multiplication accepts it.
		if (greska == null && b == 0 && !this.Mnozenje.Checked)
		{
			greska = "Deljenje nulom nije dozvoljeno.";
		}
		if (greska != null)
		{
			this.Info.Text = greska;
			return;
		}
		string postupak;
		if (this.ZAp)
		{
			Module1.SetSignedValue(this.A_ZAp, a);
			Module1.SetSignedValue(this.B_ZAp, b);
			if (this.Mnozenje.Checked)
			{
				Module1.MultiplySigned(this.Rezultat_ZAp, this.A_ZAp, this.B_ZAp);
			}
			else
			{
				Module1.DivideSigned(this.Rezultat_ZAp, this.A_ZAp, this.B_ZAp, this.Moduo.Checked);
			}
			this.Info.Text = "A = " + this.Opis(this.A_ZAp) + "\nB = " + this.Opis(this.B_ZAp) + "\nA " + this.IzvrsiOperaciju.Text + " B = " + this.Opis(this.Rezultat_ZAp);
			postupak = this.Konvertuj((std.basic_string*)this.Rezultat_ZAp);
		}
		else
		{
			// Narrowing to int keeps the value because the widest complement size, 32 bits, spans
			// exactly the int range that Proveri enforces. Only division is called here since
			// multiplication is disabled in this mode, and Moduo.Checked is passed as the flag
			// separating modulo from plain division.
			Module1.SetComplementValue(this.A_PK, (int)a);
			Module1.SetComplementValue(this.B_PK, (int)b);
			Module1.DivideComplement(this.Rezultat_PK, this.A_PK, this.B_PK, this.Moduo.Checked);
			this.Info.Text = "A = " + this.Opis(this.A_PK) + "\nB = " + this.Opis(this.B_PK) + "\nA " + this.IzvrsiOperaciju.Text + " B = " + this.Opis(this.Rezultat_PK);
			postupak = this.Konvertuj((std.basic_string*)this.Rezultat_PK);
		}
		// The counter is reset and the list is cleared, which also drops its columns, so
		// DodajKolone must re-add them before Ispisi adds rows. In step mode Ispisi adds only the
		// first row here.
		this.PripremiIspis(this.PostupakZaPrikaz, postupak);
		this.BrojacIspisa = 0;
		this.Prikaz.Clear();
		this.DodajKolone();
		this.Sledeca.Enabled = !this.CelokupanIspis;
		this.Ispisi(this.PostupakZaPrikaz);
		// Stays disabled until a text box changes or a setting is switched.
		this.IzvrsiOperaciju.Enabled = false;
	}

	/// <summary>
	/// Reads the allowed range from A's native object, which shares its width with B, then parses
	/// the box as a long. An empty or whitespace-only box yields the not-entered message, any other
	/// parse failure the not-an-integer message, and an out-of-range value the range message; null
	/// means the input is valid.
	/// </summary>
	private unsafe string Proveri(TextBox polje, string ime, out long broj)
	{
		double min = this.ZAp ? Module1.GetSignedMinValue(this.A_ZAp) : Module1.GetComplementMinValue(this.A_PK);
		double max = this.ZAp ? Module1.GetSignedMaxValue(this.A_ZAp) : Module1.GetComplementMaxValue(this.A_PK);
		if (!long.TryParse(polje.Text, out broj))
		{
			return polje.Text.Trim() == "" ? "Broj " + ime + " nije unet." : "Broj " + ime + " nije ceo broj.";
		}
		if (broj < min || broj > max)
		{
			return "Broj " + ime + " mora biti izmedju " + min + " i " + max + ".";
		}
		return null;
	}

	/// <summary>
	/// Shows the digit array at byte 44 before the one at byte 32, followed by the decimal value in
	/// parentheses.
	/// </summary>
	private unsafe string Opis(SignedNumber* broj)
	{
		return Module1.GetDigitString((DigitArray*)((byte*)broj + 44)) + Module1.GetDigitString((DigitArray*)((byte*)broj + 32)) + " (" + Module1.GetSignedValue(broj) + ")";
	}

	private unsafe string Opis(PotpuniKomplement* broj)
	{
		return Module1.GetDigitString((DigitArray*)((byte*)broj + 32)) + " (" + Module1.GetComplementValue(broj) + ")";
	}

	private void Izlaz_Clicked(object sender, EventArgs e)
	{
		Application.Exit();
	}

	private void PromenaZapisa_Clicked(object sender, EventArgs e)
	{
		// Acts only when the clicked format is not already checked. Switching to two's complement
		// disables multiplication and, if it was chosen, moves the choice to division along with
		// its button label.
		if (sender == this.Zn && !this.Zn.Checked)
		{
			this.Zn.Checked = true;
			this.PotKom.Checked = false;
			this.Mnozenje.Enabled = true;
			this.ZAp = true;
		}
		else if (sender == this.PotKom && !this.PotKom.Checked)
		{
			this.Zn.Checked = false;
			this.PotKom.Checked = true;
			this.ZAp = false;
			this.Mnozenje.Enabled = false;
			if (this.Mnozenje.Checked)
			{
				this.IzvrsiOperaciju.Text = "\\";
				this.Deljenje.Checked = true;
				this.Mnozenje.Checked = false;
			}
		}
		else
		{
			return;
		}
		// Ranges change with the format, so the info panel is refreshed and the button is
		// re-enabled.
		this.OInfo();
		this.IzvrsiOperaciju.Enabled = true;
		if (this.PotKom.Checked)
		{
			MessageBox.Show("Mogućnost množenja dva broja zapisana u potpunom koplementu biće dodata u kasnijim verzijama.", "Obaveštenje");
		}
	}

	private void OdabranaOperacija_Clicked(object sender, EventArgs e)
	{
		// Keeps the three operation items exclusive and sets the button label, which also appears
		// in the result summary. The table is reset because the C column exists only for
		// multiplication.
		if (sender == this.Mnozenje && !this.Mnozenje.Checked)
		{
			this.Mnozenje.Checked = true;
			this.Deljenje.Checked = false;
			this.Moduo.Checked = false;
			this.IzvrsiOperaciju.Text = "X";
		}
		else if (sender == this.Deljenje && !this.Deljenje.Checked)
		{
			this.Mnozenje.Checked = false;
			this.Deljenje.Checked = true;
			this.Moduo.Checked = false;
			this.IzvrsiOperaciju.Text = "\\";
		}
		else if (sender == this.Moduo && !this.Moduo.Checked)
		{
			this.Mnozenje.Checked = false;
			this.Deljenje.Checked = false;
			this.Moduo.Checked = true;
			this.IzvrsiOperaciju.Text = "mod";
		}
		else
		{
			return;
		}
		this.IzvrsiOperaciju.Enabled = true;
		this.Prikaz.Clear();
		this.DodajKolone();
	}

	private unsafe void PromenaVelicine(object sender, EventArgs e)
	{
		MenuItem stavka = (MenuItem)sender;
		if (stavka.Checked)
		{
			return;
		}
		this._4Bita.Checked = false;
		this._8Bita.Checked = false;
		this._16Bita.Checked = false;
		this._32Bita.Checked = false;
		stavka.Checked = true;
		// The leading number of the item text is the width; for example, "16 bita" gives 16.
		this.Vel = int.Parse(stavka.Text.Split(' ')[0]);
		// Sign-and-magnitude objects get Vel - 1 bits through the part at byte 28, leaving one bit
		// for the sign, while the complement objects below get the full Vel.
		Module1.SetUnsignedLength((NeoznaceniBroj*)((byte*)this.A_ZAp + 28), this.Vel - 1);
		Module1.SetUnsignedLength((NeoznaceniBroj*)((byte*)this.B_ZAp + 28), this.Vel - 1);
		Module1.SetUnsignedLength((NeoznaceniBroj*)((byte*)this.Rezultat_ZAp + 28), this.Vel - 1);
		Module1.SetComplementLength(this.A_PK, this.Vel);
		Module1.SetComplementLength(this.B_PK, this.Vel);
		Module1.SetComplementLength(this.Rezultat_PK, this.Vel);
		this.OInfo();
		this.IzvrsiOperaciju.Enabled = true;
		// Column widths depend on Vel, so the table is reset with new headers.
		this.Prikaz.Clear();
		this.DodajKolone();
	}

	private void About_Clicked(object sender, EventArgs e)
	{
		MenuItem menuItem = sender as MenuItem;
		if (menuItem == this.About)
		{
			MessageBox.Show("Autor: Talvelin Jalralio\nOva aplikacija je napisana u kao seminarski rad\nu okviru predmeta Osnovi Racunarskih sistema.\nTema rada je: \"Deljenje i množenje binarno\nkodiranih brojeva zapisanih u obliku Znak\ni Apsolutna vrednost i brojeva zapisanih u\n Potpunom Komplementu\".", "O Aoutoru");
			return;
		}
		if (menuItem == this.ZnAp)
		{
			MessageBox.Show("Množenje:\n\nDva broja zapisana u obliku znak i apsolutna vrednost se množe\ntako što im se prvo izmnože apsolutne vrednosti a posle se odredi\nznak proizvoda po pravilima za određivanje znaka.\nMnoženje neoznačenih brojeva se vrši po sledećem algoritmu:\nKoriste se tri registra A,M,P i jednobitni registar C\nMnoženik se upisuje u M, množilac u P, a u A i C nula\n1. Ako je bit najmanje težine množioca 1 onda se vrsi\nsabiranje. U suprotnom ništa se nedešava.\n2. Vrši se logičko pomeranje udesno registra C,A i P\nkao jednog registra.\n3. Prethodni koraci se ponavljaju sve dok se\nneobrade svi bitovi.\n4. Vrednost prizvoda je upisana u registrima A i P\n(posmatrajući ih kao jedan registar)\n\n\nDeljenje:\n\nDva broja zapisana u obliku znak i apsolutna vrednost se dele\ntako što im se prvo podele apsolutne vrednosti a posle se odredi\nznak proizvoda i ostatka po pravilima za određivanje znaka.\nDeljenje neoznacenih brojeva se vrši po sledećem algoritmu:\nKoriste se tri registra A,M,P.\nDeljenik se upisuje u registar P,u M delilac,a u A nula.\n1. Vrši se logičko pomeranje udesno registra A i P\nkao jednog registra.\n2. Sadržaj registra M se oduzima od sadržaja registra A.\n3. Ako je A>=0 u bit najmanje težine registra P se upisuje 1,\nu suprotnom se u bit najanje težine upisuje 0\na sadržaj registra A se restaurira.\n4. Prethodni koraci se ponavljaju sve dok se\nneobrade svi bitovi.\n5. Količnik se nalazi u registru P, a ostatak u regitru A.\n", "Znak i apsolutna vrednost");
			return;
		}
		if (menuItem == this.PotK)
		{
			MessageBox.Show("Deljenje:\n\nDva boja zapisana u Potpunom komplementu se dele korišćemnjem\nsledećeg algoritma:\nKoriste se tri registra M,A,P\nU registar A i P se upisuje deljenik posmatran kao broj zapisan\nu potpunom komplementu dužine 2n.\n1. Sadržaj registra A i P se pomera za jedno mesto ulevo\n(posmatarjući ih kao jedan registar)\n2. Ako M i A imaju isti znak izvrašava se oduzimanje A=A-M\nu suprotnom A=A+M. Operacija se smatra uspesnom ako je znak\nregistra A nepromenjen.\n3. Ako je operacija uspesna ili (A=0 i P=0) bit najmanje težine\nregistra P se postavlja na 1. U suprotnom se bit najanje težine\nregistra P postavlja na 0.\n4. Koraci se ponavljaju sve dok se neobrade svi bitovi (n puta).\n5. Ostatak se nalazi u registru A, a ukoliko je znak deljenika i\ndelioca isti količnik se nalazi u registru P, a ukoliko su\nrazličitog znaka količnik je vrednost registra P sa promenom zanaka.\n", "Potpuni komplemnt");
		}
	}

	private void TextChange(object sender, EventArgs e)
	{
		this.IzvrsiOperaciju.Enabled = true;
	}

	private void PromenaIspisaHandler(object sender, EventArgs e)
	{
		// Toggles between whole-trace and step modes, and a click on the already checked item
		// reaches the early return. Choosing step mode enables Sledeca even before any operation
		// has run.
		bool izabranoSve = false;
		if (sender == this.Sve && !this.Sve.Checked)
		{
			this.Sve.Checked = true;
			this.CelokupanIspis = true;
			this.Koraci.Checked = false;
			this.Sledeca.Enabled = false;
			izabranoSve = true;
		}
		if (sender == this.Koraci && !this.Koraci.Checked)
		{
			this.CelokupanIspis = false;
			this.Sve.Checked = false;
			this.Koraci.Checked = true;
			this.Sledeca.Enabled = true;
		}
		else if (!izabranoSve)
		{
			return;
		}
		this.IzvrsiOperaciju.Enabled = true;
	}

	private void Ispisi(StringCollection redovi)
	{
		// Adds trace rows to the list, stopping before the last entry of redovi. komentar is the
		// index of the comment column: 4 for division and modulo (Br, M, A, P) and 5 for
		// multiplication, which adds C. Every field after it is joined back in; for example, "3
		// 0101 0000 0011 shift right" with index 4 gives four register columns and "shift right".
		int komentar;
		if (!this.Mnozenje.Checked)
		{
			komentar = 4;
		}
		else
		{
			komentar = 5;
		}
		if (this.BrojacIspisa < redovi.Count - 1)
		{
			while (true)
			{
				string[] polja = redovi[this.BrojacIspisa++].Split(' ');
				int i = komentar + 1;
				if (i < polja.Length)
				{
					do
					{
						polja[komentar] = polja[komentar] + " " + polja[i];
						i++;
					}
					while (i < polja.Length);
				}
				ListViewItem listViewItem = new ListViewItem(polja);
				listViewItem.UseItemStyleForSubItems = true;
				listViewItem.Font = new Font("Lucida Console", 11f);
				this.Prikaz.Items.Add(listViewItem);
				// In whole mode the loop runs until the counter reaches Count - 1 and returns
				// without the end notice; in step mode one row is added per call.
				if (this.CelokupanIspis)
				{
					if (this.BrojacIspisa < redovi.Count - 1)
					{
						continue;
					}
					return;
				}
				break;
			}
			// Only step mode gets here; after the final shown row the step button is disabled and
			// a notice is shown.
			if (this.BrojacIspisa == redovi.Count - 1)
			{
				this.Sledeca.Enabled = false;
				MessageBox.Show("Poslednji korak je ispisan.", "Obaveštenje");
			}
		}
	}

	/// <summary>
	/// Rebuilds the headers after each Prikaz.Clear, and the column count must match the komentar
	/// index in Ispisi. Register columns are 12 px per bit, for example 96 px at 8 bits, and the
	/// comment column is wider for division than for multiplication or modulo.
	/// </summary>
	private void DodajKolone()
	{
		this.Indeks = new ColumnHeader();
		this.Indeks.Text = "Br.";
		this.Indeks.Width = 30;
		this.Prikaz.Columns.Add(this.Indeks);
		this.KolM = new ColumnHeader();
		this.KolM.TextAlign = HorizontalAlignment.Center;
		this.KolM.Text = "M";
		this.KolM.Width = this.Vel * 12;
		this.Prikaz.Columns.Add(this.KolM);
		if (this.Mnozenje.Checked)
		{
			this.KolC = new ColumnHeader();
			this.KolC.Width = 22;
			this.KolC.TextAlign = HorizontalAlignment.Center;
			this.KolC.Text = "C";
			this.Prikaz.Columns.Add(this.KolC);
		}
		this.KolA = new ColumnHeader();
		this.KolA.TextAlign = HorizontalAlignment.Center;
		this.KolA.Text = "A";
		this.KolA.Width = this.Vel * 12;
		this.Prikaz.Columns.Add(this.KolA);
		this.KolP = new ColumnHeader();
		this.KolP.TextAlign = HorizontalAlignment.Center;
		this.KolP.Text = "P";
		this.KolP.Width = this.Vel * 12;
		this.Prikaz.Columns.Add(this.KolP);
		this.Komentar = new ColumnHeader();
		if (this.Deljenje.Checked)
		{
			this.Komentar.Width = 500;
		}
		else
		{
			this.Komentar.Width = 200;
		}
		this.Komentar.TextAlign = HorizontalAlignment.Left;
		this.Komentar.Text = "Komentar";
		this.Prikaz.Columns.Add(this.Komentar);
	}

	/// <summary>
	/// When disposing, the native objects are freed first and the base form is disposed in finally,
	/// which still runs after the return; a finalizer call skips the native release.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			try
			{
				this.OslobodiResurse();
				return;
			}
			finally
			{
				base.Dispose(true);
			}
		}
		base.Dispose(false);
	}
}

/// <summary>
/// Forwards copy assignment between native objects to Module1.
/// </summary>
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct NativeCopyOps
{
	public unsafe static void CopyFrom(NativeCopyOps* target, NativeCopyOps* source)
	{
		Module1.AssignCopyOps(target, source);
	}
}

/// <summary>
/// Forwards move assignment between native objects to Module1.
/// </summary>
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct NativeMoveOps
{
	public unsafe static void MoveFrom(NativeMoveOps* target, NativeMoveOps* source)
	{
		Module1.AssignMoveOps(target, source);
	}
}

/// <summary>
/// These structs are opaque native blocks of the stated byte size, and Prozor reaches their parts
/// only by fixed offsets that must stay inside them. For example, the 8-byte digit array at byte 44
/// of SignedNumber ends exactly at its 52 bytes.
/// </summary>
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB, StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct DigitArray
{
}

[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB, StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct NeoznaceniBroj
{
}

[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB, StructLayout(LayoutKind.Sequential, Size = 52)]
internal struct SignedNumber
{
}

/// <summary>
/// Complement numbers hold a digit array at byte 32 and the width at byte 40, the last four of
/// their 44 bytes.
/// </summary>
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB, StructLayout(LayoutKind.Sequential, Size = 44)]
internal struct PotpuniKomplement
{
}
