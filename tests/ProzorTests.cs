// The window's jobs, through its menus, fields and button, as a person uses them (reached by reflection).
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Tests the Prozor window the way a user would. Reflection reaches its private instance fields:
/// menu items and buttons are clicked with PerformClick, the A and B text boxes are filled, and the
/// Info label and Prikaz list view are read back. xUnit builds a new instance for each test, so
/// every test gets a new window, shown in the constructor and disposed through Dispose. A timer
/// helper closes message boxes so the calls that open them can return. One test calls the Module1
/// complement functions directly.
/// </summary>
public class ProzorTests : IDisposable
{
    private readonly Prozor prozor = new Prozor();

    public ProzorTests()
    {
        // Showing the form makes the controls visible; Button.PerformClick raises Click only when
        // the button can be selected.
        prozor.Show();
    }

    public void Dispose()
    {
        prozor.Dispose();
    }

    private T Polje<T>(string ime)
    {
        // A wrong field name makes GetField return null, and the test then fails with a
        // NullReferenceException; a field of another type fails the cast.
        return (T)typeof(Prozor).GetField(ime, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(prozor);
    }

    private void Klik(string stavka)
    {
        Polje<MenuItem>(stavka).PerformClick();
    }

    private string Izracunaj(string a, string b)
    {
        // Info receives either the result or the reason the input was refused, so both kinds of
        // check read this one label.
        Polje<TextBox>("A").Text = a;
        Polje<TextBox>("B").Text = b;
        Polje<Button>("IzvrsiOperaciju").PerformClick();
        return Polje<Label>("Info").Text;
    }

    private ListView Prikaz => Polje<ListView>("Prikaz");

    private string Red(int indeks)
    {
        // Only as many sub-items as there are columns are joined with "|". Multiplication rows
        // have six columns (step, M, C, A, P, text) and division rows five.
        return string.Join("|", Prikaz.Items[indeks].SubItems.Cast<ListViewItem.ListViewSubItem>().Take(Prikaz.Columns.Count).Select(s => s.Text));
    }

    // Runs what shows a message box and closes the box from a timer; returns its caption.
    private string ZatvoriPoruku(Action radnja)
    {
        string naslov = null;
        // This is the Windows Forms timer. Its ticks run on the UI thread, and the message box's
        // modal loop dispatches them while radnja is still blocked.
        Timer tajmer = new Timer { Interval = 50 };
        tajmer.Tick += (s, e) =>
        {
            // Any open form other than the window is taken to be the box. While none is open the
            // timer keeps ticking.
            Form poruka = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != prozor);
            if (poruka != null)
            {
                naslov = poruka.Text;
                poruka.Close();
            }
        };
        tajmer.Start();
        radnja();
        // If radnja opened no box, naslov stays null.
        tajmer.Dispose();
        return naslov;
    }

    [Fact]
    public void StartsAt8BitsAndIzlazClosesIt()
    {
        Assert.Equal("Mnozenje i deljenje celih brojeva", prozor.Text);
        string info = Polje<Label>("OsnovnaInformacije").Text;
        // In sign-magnitude, n bits give ±(2^(n-1) − 1), so 8 bits give ±127.
        Assert.Contains("Velicina = 8 BITA\nMin = -127\nMax = 127", info);
        Klik("Izlaz");
        Assert.True(prozor.IsDisposed);
        Application.DoEvents(); // takes the quit message that Application.Exit leaves behind
    }

    [Fact]
    public void SizeSetsRangeAndColumns()
    {
        Klik("_4Bita");
        Assert.Contains("Velicina = 4 BITA\nMin = -7\nMax = 7", Polje<Label>("OsnovnaInformacije").Text);
        // The width is 12 pixels per bit: 4 × 12 = 48 and 32 × 12 = 384.
        Assert.Equal(48, Prikaz.Columns[1].Width);
        Klik("_32Bita");
        Assert.Contains("Min = -2147483647\nMax = 2147483647", Polje<Label>("OsnovnaInformacije").Text);
        Assert.Equal(384, Prikaz.Columns[1].Width);
        Assert.True(Polje<MenuItem>("_32Bita").Checked && !Polje<MenuItem>("_4Bita").Checked);
    }

    [Fact]
    public void ComplementNotationSetsRange()
    {
        Assert.Equal("Obaveštenje", ZatvoriPoruku(() => Klik("PotKom")));
        Assert.False(Polje<MenuItem>("Mnozenje").Enabled);
        Assert.True(Polje<MenuItem>("Deljenje").Checked);
        Klik("_4Bita");
        // In two's complement the range is −2^(n-1) to 2^(n-1) − 1, so 4 bits give −8 to 7.
        Assert.Contains("Velicina = 4 BITA\nMin = -8\nMax = 7", Polje<Label>("OsnovnaInformacije").Text);
        Klik("_32Bita");
        Assert.Contains("Min = -2147483648\nMax = 2147483647", Polje<Label>("OsnovnaInformacije").Text);
    }

    [Fact]
    public unsafe void ComplementKeepsItsValueWhenItGrows()
    {
        PotpuniKomplement* broj = Module1.CreateComplement(4);
        Module1.SetComplementValue(broj, -5);
        Module1.SetComplementLength(broj, 16);
        // Growing from 4 to 16 bits must keep the sign, so −5 reads back unchanged.
        Assert.Equal(-5, Module1.GetComplementValue(broj));
        Module1.DeleteComplement(broj, 1);
    }

    [Fact]
    public void SignMagnitudeMultiplyListsItsSteps()
    {
        Assert.EndsWith("A X B = 100000000010101 (-21)", Izracunaj("7", "-3"));
        // There is one start row, then seven shifts for the 7 magnitude bits, plus one addition
        // for each of the two 1 bits of 3: 1 + 7 + 2 = 10 rows.
        Assert.Equal(10, Prikaz.Items.Count);
        Assert.Equal("0|0000111|0|0000000|0000011|Pocetak: M = |A|, P = |B|, C = 0, A = 0", Red(0));
        Assert.Equal("1|0000111|0|0000111|0000011|P0 = 1: C,A = A + M", Red(1));
        Assert.Equal("2|0000111|0|0000011|1000001|Pomeranje C,A,P udesno", Red(2));
        Assert.Equal("9|0000111|0|0000000|0010101|Pomeranje C,A,P udesno", Red(9));
        Assert.False(Polje<Button>("IzvrsiOperaciju").Enabled);
        Klik("_32Bita");
        // (2^31 − 1)² = 2^62 − 2^32 + 1 = 4611686014132420609, and it takes the negative sign.
        Assert.EndsWith("(-4611686014132420609)", Izracunaj("2147483647", "-2147483647"));
    }

    [Fact]
    public void SignMagnitudeDivideAndModulo()
    {
        Klik("Deljenje");
        Assert.EndsWith("(3)", Izracunaj("13", "4"));
        // Each of the 7 magnitude bits adds three rows (shift, subtract, then restore or set P0),
        // plus the start row: 7 × 3 + 1 = 22.
        Assert.Equal(22, Prikaz.Items.Count);
        Assert.Equal("1|00000100|00000000|0011010|Pomeranje A,P ulevo", Red(1));
        Assert.Equal("2|00000100|11111100|0011010|A = A - M", Red(2));
        Assert.Equal("3|00000100|00000000|0011010|A < 0: P0 = 0, A = A + M", Red(3));
        Assert.Equal("21|00000100|00000001|0000011|A >= 0: P0 = 1", Red(21));
        // The quotient is truncated toward zero, and the remainder takes the sign of the dividend
        // (−7 mod 2 = −1).
        Assert.EndsWith("A \\ B = 10000011 (-3)", Izracunaj("-7", "2"));
        Klik("Moduo");
        Assert.EndsWith("(1)", Izracunaj("13", "4"));
        Assert.EndsWith("A mod B = 10000001 (-1)", Izracunaj("-7", "2"));
    }

    [Fact]
    public void ComplementDivideAndModulo()
    {
        ZatvoriPoruku(() => Klik("PotKom"));
        Assert.EndsWith("A \\ B = 11111101 (-3)", Izracunaj("-7", "2"));
        // With all 8 bits taking part, 8 × 3 + 1 = 25 rows.
        Assert.Equal(25, Prikaz.Items.Count);
        Assert.Equal("0|00000010|11111111|11111001|Pocetak: A,P = A na 2n bita, M = B", Red(0));
        Assert.Equal("2|00000010|00000001|11110010|M i A razlicitog znaka: A = A + M", Red(2));
        Assert.Equal("3|00000010|11111111|11110010|Neuspesno: P0 = 0, A se restaurira", Red(3));
        Assert.Equal("24|00000010|11111111|00000011|Uspesno: P0 = 1", Red(24));
        Assert.EndsWith("(3)", Izracunaj("13", "4"));
        Assert.EndsWith("(-7)", Izracunaj("-7", "1"));
        Assert.EndsWith("(-4)", Izracunaj("-8", "2"));
        Assert.EndsWith("(-3)", Izracunaj("13", "-4"));
        Klik("Moduo");
        Assert.EndsWith("A mod B = 11111111 (-1)", Izracunaj("-7", "2"));
        Assert.EndsWith("(1)", Izracunaj("13", "4"));
    }

    [Fact]
    public void WrongInputIsRefusedWithItsReason()
    {
        Assert.Equal("Broj A nije ceo broj.", Izracunaj("abc", "1"));
        Assert.Equal("Broj B nije unet.", Izracunaj("1", ""));
        Assert.Equal("Broj A mora biti izmedju -127 i 127.", Izracunaj("200", "1"));
        // A refused input adds no rows and leaves the button enabled.
        Assert.Empty(Prikaz.Items);
        Klik("Deljenje");
        Assert.Equal("Deljenje nulom nije dozvoljeno.", Izracunaj("5", "0"));
        Assert.Empty(Prikaz.Items);
        Assert.True(Polje<Button>("IzvrsiOperaciju").Enabled);
    }

    [Fact]
    public void StepByStepShowsOneRowAClick()
    {
        Klik("Koraci");
        Izracunaj("7", "-3");
        Assert.Single(Prikaz.Items);
        Button sledeca = Polje<Button>("Sledeca");
        for (int red = 2; red < 10; red++)
        {
            sledeca.PerformClick();
            Assert.Equal(red, Prikaz.Items.Count);
        }
        // The click after the last row opens a notice instead of adding a row, and it disables
        // Sledeca.
        Assert.Equal("Obaveštenje", ZatvoriPoruku(sledeca.PerformClick));
        Assert.Equal(10, Prikaz.Items.Count);
        Assert.False(sledeca.Enabled);
    }
}
