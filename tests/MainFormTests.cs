/*
 * xUnit tests that build Main_Form, show it inside a fresh temporary working directory, and drive
 * it like a user by clicking controls and sending key presses. Private fields and protected
 * methods are reached by reflection. Results are checked against the form's controls and fields
 * and against the emulated printer the form holds. Click is the hub: it catches and closes any
 * message boxes a click raises and pumps messages until the form is idle again. Commands sent
 * straight to that printer through Answer and Journal read what the form did. The constructor and
 * Dispose bracket each test with the directory setup and teardown.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UDatecsProtocol;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FP_Online_Shop.Tests
{
  // Drives Main_Form as the program builds it, clicking its controls as a person would,
  // against the stand-in printer of stubs/UDatecsProtocol.
  public class MainFormTests : IDisposable
  {
    /// <summary>
    /// Private instance members, used for every reflective read of the form, the printer and the
    /// message box, and for the protected OnClick and OnKeyPress.
    /// </summary>
    private const BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Instance;
    private readonly Main_Form form = new Main_Form();
    /// <summary>
    /// A random name under the temp folder, so each test instance starts with no receipts saved by
    /// another.
    /// </summary>
    private readonly string workDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    public MainFormTests()
    {
      // Receipts are saved under the working directory.
      Directory.CreateDirectory(workDir);
      // The current directory is process-wide, so the assembly turns off test parallelization. The
      // relative Fiscal_Receipts paths in the tests resolve against this directory.
      Directory.SetCurrentDirectory(workDir);
      // Showing the form creates its handles and makes its controls visible, which Invoke and
      // Button.PerformClick need.
      form.Show();
    }

    public void Dispose()
    {
      form.Dispose();
      // The directory is left before it is deleted, because Windows refuses to delete a process's
      // current directory.
      Directory.SetCurrentDirectory(Path.GetTempPath());
      Directory.Delete(workDir, true);
    }

    /// <summary>
    /// A misspelt name makes GetField return null and the call throw. Value-type fields such as int
    /// are unboxed by the cast.
    /// </summary>
    private T Get<T>(string name)
    {
      return (T)typeof(Main_Form).GetField(name, hidden).GetValue(form);
    }

    /// <summary>
    /// The form's own instance, so commands sent here see the same receipts and journal the form
    /// produced.
    /// </summary>
    private DatecsProtocol Printer { get { return Get<DatecsProtocol>("protocol"); } }

    // Clicks the control and returns the text of the message boxes that the click shows, one a line, or null.
    private string Click(string control)
    {
      string message = null;
      // A Windows Forms timer ticks on the UI thread even inside a message box's modal loop. That
      // lets it close the box and record its text, so clicks never block.
      Timer closer = new Timer { Interval = 20 };
      closer.Tick += (s, e) =>
      {
        Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
        if (box != null)
        {
          string text = (string)box.GetType().GetField("msgbox_text", hidden).GetValue(box);
          message = message == null ? text : message + "\n" + text;
          box.Close();
        }
      };
      closer.Start();
      Control target = Get<Control>(control);
      // PerformClick does nothing on a button that cannot be selected. Other controls get the
      // protected OnClick called directly.
      if (target is Button)
        ((Button)target).PerformClick();
      else
        typeof(Control).GetMethod("OnClick", hidden).Invoke(target, new object[] { EventArgs.Empty });
      // The connection answers on the thread pool and comes back through Invoke.
      DateTime deadline = DateTime.Now.AddSeconds(10);
      // Waits while btn_State is disabled, pumping messages so callbacks can run. After 10 seconds
      // it returns silently and the asserts see whatever state is left.
      while (!Get<Button>("btn_State").Enabled && DateTime.Now < deadline)
        Application.DoEvents();
      closer.Dispose();
      return message;
    }

    private void Connect()
    {
      Assert.Null(Click("btn_State"));
    }

    /// <summary>
    /// tbx_Password is left as the form sets it, and the login must succeed with that value.
    /// </summary>
    private void Login(string oper = "1")
    {
      Connect();
      Get<TextBox>("tbx_Operator").Text = oper;
      Assert.Null(Click("btn_CheckOper"));
    }

    private string Sell(string product, string price, string vat = "1")
    {
      Get<TextBox>("tbx_Plu").Text = product;
      Get<TextBox>("tbx_Price").Text = price;
      Get<TextBox>("tbx_Vat").Text = vat;
      return Click("btn_Add");
    }

    /// <summary>
    /// Returns the first field after the error code. For example, command 76 with an open receipt
    /// gives "0\t1\t" and so "1", while an error gives "code\t" and so "".
    /// </summary>
    private string Answer(int command, string data)
    {
      string output = "";
      Printer.ExecuteCommand(command, data, ref output);
      return output.Split('\t')[1];
    }

    // The lines of a document in the printer's electronic journal.
    private string[] Journal(int document)
    {
      // Selects the document, then reads lines until the printer reports an error, which ends the
      // document. The failing answer is not added. An unknown document yields an empty array.
      Answer(125, "0\t" + document + "\t10\t");
      var lines = new System.Collections.Generic.List<string>();
      while (Printer.LastError == 0)
        lines.Add(Answer(125, "1\t"));
      return lines.ToArray();
    }

    /// <summary>
    /// The emulated printer's print mode, switched by command 45 between 0 and 1.
    /// </summary>
    private int PrintMode { get { return (int)typeof(DatecsProtocol).GetField("printMode", hidden).GetValue(Printer); } }

    private string Status { get { return Get<Label>("lbl_Status").Text; } }

    private Image Picture { get { return Get<PictureBox>("picBox_Main").Image; } }

    [Fact]
    public void Start()
    {
      Assert.Equal("Online Shop - Demo", form.Text);
      Assert.NotNull(form.Icon);
      Assert.Equal(new object[] { "COM1" }, Get<ComboBox>("cbx_Port").Items.Cast<object>());
      Assert.Equal(115200, Get<ComboBox>("cbx_Baudrate").SelectedItem);
      Assert.False(Get<GroupBox>("grb_Sell").Visible);
      Assert.False(Get<GroupBox>("grb_Operator").Enabled);
    }

    [Fact]
    public void RefreshPorts()
    {
      Get<ComboBox>("cbx_Port").Items.Clear();
      Click("lbl_ComPort");
      Assert.Equal("COM1", Get<ComboBox>("cbx_Port").SelectedItem);
    }

    [Fact]
    public void ConnectionReadsTheFiscalNumberAndTheReceiptNumberFromTheUnp()
    {
      Printer.SetRS232("COM1", 115200);
      Printer.OpenConnection();
      // Command 48 opens a receipt as operator 1 with password 0000 and this UNP, 49 sells, 53
      // pays and 56 closes. The printer then keeps this UNP as its last one, and the asserts below
      // expect the form to split it into DT100001 and 1000042.
      Answer(48, "1\t0000\tDT100001-0001-1000042\t1\t\t");
      Answer(49, "Хляб\t1\t1.00\t1\t");
      Answer(53, "0\t\t");
      Answer(56, "");
      // The connection is closed so that the form's own click opens it.
      Printer.CloseConnection();

      Connect();
      Assert.True(Printer.IsOpen);
      Assert.True(Get<GroupBox>("grb_Operator").Enabled);
      Assert.Equal("Затвори връзка", Get<Button>("btn_State").Text);
      Assert.Equal("DT100001", Get<string>("fiscalNumber"));
      Assert.Equal(1000042, Get<int>("lastReceiptNumber"));

      Assert.Null(Click("btn_State"));
      Assert.False(Printer.IsOpen);
      Assert.Equal("Отвори връзка", Get<Button>("btn_State").Text);
    }

    [Theory]
    [InlineData("1", "0000", null)]
    [InlineData("1", "1234", "Грешна парола")]
    [InlineData("31", "0000", "Невалиден оператор")]
    [InlineData("", "0000", "Input string was not in a correct format.")]
    public void OperatorLogin(string oper, string password, string message)
    {
      Connect();
      Get<TextBox>("tbx_Operator").Text = oper;
      Get<TextBox>("tbx_Password").Text = password;
      Assert.Equal(message, Click("btn_CheckOper"));
      Assert.Equal(message == null, Get<GroupBox>("grb_Sell").Visible);
    }

    [Fact]
    public void SaleOpensTheReceiptWithItsUnpAndCountsTheSales()
    {
      Login("12");
      Get<CheckBox>("chb_Print").Checked = true;
      Assert.Null(Sell("Хляб", "1.20"));
      Assert.Equal("1", Answer(76, ""));
      // The operator number fills the UNP's second part as 0012, and the receipt number starts
      // after 0 at 0000001.
      Assert.Equal("DT100001-0012-0000001", Answer(255, "UNP\t\t\t"));
      Assert.Equal(0, PrintMode);

      Click("chb_Advance");
      // Index 2 gives a percentage discount. The journal shows -round(2.00 × 10 / 100, 2) = -0.20
      // in group Б, so the total is 1.20 + 2.00 - 0.20 = 3.00.
      Get<ComboBox>("cbx_DiscountType").SelectedIndex = 2;
      Get<TextBox>("tbx_Discount").Text = "10";
      Assert.Null(Sell("Мляко", "2.00", "2"));
      Assert.Equal("Отворен фискален бон. Продажби: 2", Status);

      Assert.Null(Click("btn_Pay"));
      Assert.Equal(1, PrintMode);
      string[] receipt = Journal(1);
      Assert.Contains(receipt, l => l.StartsWith("1.000 x 2.00") && l.EndsWith("2.00 Б"));
      Assert.Contains(receipt, l => l.StartsWith("ОТСТЪПКА") && l.EndsWith("-0.20 Б"));
      Assert.Contains(receipt, l => l.StartsWith("ОБЩА СУМА") && l.EndsWith("3.00"));
    }

    [Fact]
    public void CorrectionTakesBackASaleInItsTaxGroup()
    {
      Login();
      Assert.Null(Sell("Хляб", "1.20", "2"));
      Assert.Null(Sell("Мляко", "2.00"));
      // The fields still hold Мляко, 2.00 and group 1 from the last sale, so this void takes Мляко
      // back.
      Assert.Null(Click("btn_Void"));
      Assert.Equal("Отворен фискален бон. Продажби: 1", Status);

      Get<TextBox>("tbx_Plu").Text = "Хляб";
      Get<TextBox>("tbx_Price").Text = "1.20";
      Get<TextBox>("tbx_Vat").Text = "2";
      Assert.Null(Click("btn_Void"));
      Assert.Equal("Отворен фискален бон. Продажби: 0", Status);
      // Хляб now has +1 and -1 sold in group 2, which leaves 0 to take back, so the printer
      // refuses with its missing-item error.
      Assert.Equal("Грешка: -111005", Click("btn_Void"));
    }

    [Fact]
    public void PaymentDrawsAndSavesTheReceipt()
    {
      Login();
      // A refused payment stops there, before the close.
      Assert.Equal("Грешка: -111003", Click("btn_Pay"));
      Assert.Null(Sell("Хляб", "1.20"));
      Assert.Null(Click("btn_Pay"));
      Assert.Equal("0", Answer(76, ""));
      string[] receipt = Journal(1);
      // 7.5 px a column of 42; 12 px a line, 100 for the QR code's, none for the two markers.
      Assert.Equal(new Size(315, (receipt.Length - 1) * 12 + 100 - 24), Picture.Size);
      // The file is named after the fiscal number and document number. The using block releases
      // the file before the directory is deleted.
      using (Image saved = Image.FromFile("Fiscal_Receipts/DT100001-1.png"))
        Assert.Equal(Picture.Size, saved.Size);

      // A second receipt gets the next UNP and document number.
      Assert.Null(Sell("Мляко", "2.00"));
      Assert.Equal("DT100001-0001-0000002", Answer(255, "UNP\t\t\t"));
      Assert.Null(Click("btn_Pay"));
      Assert.True(File.Exists("Fiscal_Receipts/DT100001-2.png"));
    }

    [Fact]
    public void InvoiceNeedsTheClientsNumbers()
    {
      Login();
      Get<CheckBox>("chb_Invoice").Checked = true;
      Assert.Null(Sell("Хляб", "1.20"));
      Get<TextBox>("tbx_VatN").Text = "";
      Assert.Equal("Няма данни за клиента! Номер клиент и таксов номер са задължителни", Click("btn_Pay"));
      // The refused payment leaves the receipt open.
      Assert.Equal("1", Answer(76, ""));

      Get<TextBox>("tbx_VatN").Text = "BG123456789";
      Assert.Null(Click("btn_Pay"));
      // This is the line the printer writes from the tax number field of the client command.
      Assert.Contains("ЗДДС №: BG123456789", Journal(1));
      Assert.NotNull(Picture);
    }

    [Fact]
    public void CancelVoidsTheReceiptAndPrintsAgain()
    {
      Login();
      Get<CheckBox>("chb_Print").Checked = true;
      Assert.Null(Sell("Хляб", "1.20"));
      Assert.Null(Click("btn_AllVoid"));
      Assert.Equal("0", Answer(76, ""));
      Assert.Equal(1, PrintMode);
      Assert.True(Get<CheckBox>("chb_Print").Enabled);
      Assert.True(Get<CheckBox>("chb_Invoice").Enabled);
    }

    [Fact]
    public void LastDocumentIsDrawnAgain()
    {
      Login();
      Assert.Null(Sell("Хляб", "1.20"));
      Assert.Null(Click("btn_Pay"));
      // The file is deleted so that its reappearance proves the last document was redrawn and
      // saved.
      File.Delete("Fiscal_Receipts/DT100001-1.png");
      // The button starts hidden, and PerformClick ignores a hidden button.
      Get<Button>("btn_LastDoc").Visible = true;
      Assert.Null(Click("btn_LastDoc"));
      Assert.True(File.Exists("Fiscal_Receipts/DT100001-1.png"));
    }

    [Fact]
    public void ExitLeavesTheSaleView()
    {
      Login();
      Assert.Null(Sell("Хляб", "1.20"));
      Assert.Null(Click("btn_Pay"));
      Assert.Null(Click("btn_Exit"));
      Assert.False(Get<GroupBox>("grb_Sell").Visible);
      Assert.True(Get<GroupBox>("grb_Connection").Visible);
      Assert.Null(Picture);
    }

    [Theory]
    [InlineData("tbx_Operator", "1a.2", "12")]
    [InlineData("tbx_Price", "1,5.2x", "1.52")]
    [InlineData("tbx_Quantity", "2.34567", "2.345")]
    public void FieldFilters(string field, string keys, string text)
    {
      TextBox box = Get<TextBox>(field);
      box.Text = "";
      foreach (char key in keys)
      {
        // Each key goes through the protected OnKeyPress, and only unhandled keys are appended as
        // e.KeyChar, so a handler can replace a character. In "1,5.2x" the comma becomes a point,
        // the second point and x are dropped, and the result is "1.52".
        KeyPressEventArgs e = new KeyPressEventArgs(key);
        typeof(Control).GetMethod("OnKeyPress", hidden).Invoke(box, new object[] { e });
        if (!e.Handled)
          box.Text += e.KeyChar;
      }
      Assert.Equal(text, box.Text);
    }

    [Fact]
    public void AdvancedParameters()
    {
      Login();
      // Each click toggles pnl_Advance, which the sale test also opens before choosing a discount.
      Click("chb_Advance");
      Assert.True(Get<Panel>("pnl_Advance").Enabled);
      Click("chb_Advance");
      Assert.False(Get<Panel>("pnl_Advance").Enabled);
    }
  }
}
