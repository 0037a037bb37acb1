// Stand-in for the UDatecsProtocol library and the Datecs fiscal printer behind it: no registry
// serves the library and this machine has no printer. It keeps an emulated printer in memory
// and answers only the commands that Main_Form sends, computing each answer from what it was sent.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UDatecsProtocol
{
  public class DatecsProtocol
  {
    // Error codes of the emulated printer.
    private const int errPortClosed = -111001, errSyntax = -111002, errNotAllowed = -111003,
      errPassword = -111004, errNoItem = -111005, errNoData = -111006;
    private const int printColumns = 42;
    private const string serialNumber = "DT100001";
    private static readonly string[] payments = { "В БРОЙ", "КРЕДИТ", "КАРТА", "ЧЕК", "ВАУЧЕР", "КУПОН" };
    private static readonly string[] taxNumberTypes = { "БУЛСТАТ", "ЕГН", "ЛНЧ", "СЛУЖ. НОМЕР" };
    private static readonly CultureInfo inv = CultureInfo.InvariantCulture;

    private readonly string[] operatorPasswords = Enumerable.Repeat("0000", 30).ToArray();
    private readonly Dictionary<int, List<string>> journal = new Dictionary<int, List<string>>();
    private string lastUnp = "", lastQr = "";
    private int nextDocument = 1, printMode = 1;

    // The open receipt: null while none is open.
    private List<string> receipt;
    private bool invoice, paid;
    private decimal total;
    private List<string> clientLines;
    private readonly List<Tuple<string, string, decimal, decimal>> sold = new List<Tuple<string, string, decimal, decimal>>();

    // The document selected in the electronic journal and the next line to read.
    private List<string> ejDocument;
    private int ejLine;

    public bool IsOpen { get; private set; }
    public int LastError { get; private set; }

    /// <summary>
    /// This is a fixed list, whereas the library reports the serial ports present on the machine.
    /// </summary>
    public static string[] GetPortNames()
    {
      return new[] { "COM1" };
    }

    public static int[] GetBaudrates()
    {
      return new[] { 9600, 19200, 38400, 57600, 115200 };
    }

    public void SetRS232(string port, uint baudrate)
    {
      if (!GetPortNames().Contains(port))
        throw new ArgumentException(string.Format("Няма принтер на порт {0}", port));
    }

    public void OpenConnection()
    {
      // In this stub this only sets IsOpen: no serial port is opened and the settings given to
      // SetRS232 are not used, whereas the library opens the port it was set to.
      IsOpen = true;
    }

    public void CloseConnection()
    {
      IsOpen = false;
    }

    public int GetPrintColumns()
    {
      return printColumns;
    }

    public void ExecuteCommand(int command, string data, ref string output)
    {
      string[] f = data.Replace("[\t]", "\t").Split('\t');
      try
      {
        output = "0\t" + (IsOpen ? Execute(command, f) : Fail(errPortClosed));
        LastError = 0;
      }
      catch (PrinterError e)
      {
        LastError = e.Code;
        output = e.Code + "\t";
      }
      catch (FormatException)
      {
        LastError = errSyntax;
        output = errSyntax + "\t";
      }
    }

    private class PrinterError : Exception
    {
      public readonly int Code;
      public PrinterError(int code) { Code = code; }
    }

    private static string Fail(int code)
    {
      throw new PrinterError(code);
    }

    private static void Check(bool condition, int code)
    {
      if (!condition)
        Fail(code);
    }

    // Returns the answer's fields after the error code, each followed by a tab.
    private string Execute(int command, string[] f)
    {
      switch (command)
      {
        case 255: return ReadParameter(f[0], f.Length > 1 ? f[1] : "");
        case 45:
          Check(f[0] == "0" || f[0] == "1", errSyntax);
          printMode = int.Parse(f[0]);
          return "";
        case 76: return receipt == null ? "0\t" : "1\t";
        case 48: return OpenReceipt(f);
        case 49: return Sale(f);
        case 53:
          Check(receipt != null && !paid && sold.Count > 0, errNotAllowed);
          int payment = int.Parse(f[0]);
          Check(payment >= 0 && payment < payments.Length, errSyntax);
          receipt.Add(new string('-', printColumns));
          receipt.Add(Line("ОБЩА СУМА", Money(total)));
          receipt.Add(Line(payments[payment], Money(total)));
          paid = true;
          return "D\t0.00\t";
        case 57:
          Check(receipt != null && invoice, errNotAllowed);
          Check(f.Length >= 8 && f[6] != "", errSyntax);
          int type = int.Parse(f[5]);
          Check(type >= 0 && type < taxNumberTypes.Length, errSyntax);
          string[] labels = { "ПРОДАВАЧ", "ПОЛУЧАТЕЛ", "КУПУВАЧ", "АДРЕС", "", "", taxNumberTypes[type], "ЗДДС №" };
          clientLines = Enumerable.Range(0, 8).Where(i => i != 5 && f[i] != "")
            .Select(i => Cut(labels[i] == "" ? f[i] : labels[i] + ": " + f[i])).ToList();
          return "";
        case 56: return CloseReceipt();
        case 60:
          Check(receipt != null, errNotAllowed);
          receipt = null;
          return "";
        case 74:
          Check(f[0] == "1", errSyntax);
          Check(lastQr != "", errNoData);
          return lastQr + "\t";
        case 125: return ReadJournal(f);
        default: return Fail(errSyntax);
      }
    }

    private string ReadParameter(string name, string index)
    {
      switch (name)
      {
        case "IDnumber": return serialNumber + "\t";
        case "UNP": return lastUnp + "\t";
        case "nBon": return nextDocument + "\t";
        case "OperPasw":
          int oper = int.Parse(index);
          Check(oper >= 1 && oper <= operatorPasswords.Length, errSyntax);
          return operatorPasswords[oper - 1] + "\t";
        default: return Fail(errSyntax);
      }
    }

    // 0 operator, 1 password, 2 UNP, 3 till, 4 "I" for an invoice
    private string OpenReceipt(string[] f)
    {
      Check(receipt == null, errNotAllowed);
      int oper = int.Parse(f[0]);
      Check(oper >= 1 && oper <= operatorPasswords.Length && f[2] != "", errSyntax);
      Check(operatorPasswords[oper - 1] == f[1], errPassword);
      invoice = f.Length > 4 && f[4] == "I";
      receipt = new List<string> { "=== НАЧАЛО БОН В ЕЛЕКТРОНЕН ВИД ===" };
      if (invoice)
        receipt.Add("ФАКТУРА");
      receipt.Add(string.Format("ОПЕРАТОР {0}", oper));
      lastUnp = f[2];
      paid = false;
      total = 0;
      clientLines = null;
      sold.Clear();
      return "";
    }

    // 0 name, 1 tax group, 2 price, 3 quantity, 4 discount type, 5 discount value, 6 department, 7 unit
    private string Sale(string[] f)
    {
      Check(receipt != null && !paid, errNotAllowed);
      Check(f.Length >= 4, errSyntax);
      string name = f[0], group = f[1] == "" ? "1" : f[1];
      Check(group.Length == 1 && group[0] >= '1' && group[0] <= '8', errSyntax);
      decimal price = decimal.Parse(f[2], NumberStyles.Number, inv);
      decimal quantity = Number(f[3], 1);
      int discountType = (int)Number(f.Length > 4 ? f[4] : "", 0);
      decimal discount = Number(f.Length > 5 ? f[5] : "", 0);
      Check(quantity > 0 && discountType >= 0 && discountType <= 4, errSyntax);
      if (price < 0)
      {
        // A correction takes back what was sold on this receipt under the same name, group and price.
        decimal left = sold.Where(s => s.Item1 == name && s.Item2 == group && s.Item3 == -price).Sum(s => s.Item4);
        Check(left >= quantity, errNoItem);
        quantity = -quantity;
        price = -price;
      }
      sold.Add(Tuple.Create(name, group, price, quantity));

      decimal amount = Math.Round(price * quantity, 2);
      decimal change = 0;
      switch (discountType)
      {
        case 1: change = Math.Round(amount * discount / 100, 2); break;
        case 2: change = -Math.Round(amount * discount / 100, 2); break;
        case 3: change = discount * Math.Sign(quantity); break;
        case 4: change = -discount * Math.Sign(quantity); break;
      }
      string letter = "АБВГДЕЖЗ"[group[0] - '1'].ToString();
      receipt.Add(Cut(quantity < 0 ? "КОРЕКЦИЯ " + name : name));
      string unit = f.Length > 7 && f[7] != "" ? " " + f[7] : "";
      receipt.Add(Line(string.Format(inv, "{0:0.000}{1} x {2:0.00}", Math.Abs(quantity), unit, price), Money(amount) + " " + letter));
      if (discountType != 0)
        receipt.Add(Line(discountType % 2 == 1 ? "НАДБАВКА" : "ОТСТЪПКА", Money(change) + " " + letter));
      total += amount + change;
      return "";
    }

    private string CloseReceipt()
    {
      Check(receipt != null && paid, errNotAllowed);
      int document = nextDocument++;
      DateTime now = DateTime.Now;
      if (clientLines != null)
        receipt.AddRange(clientLines);
      receipt.Add("[FISCAL QR CODE]");
      receipt.Add(Cut("УНП: " + lastUnp));
      receipt.Add(Line(string.Format("{0:0000000}", document), now.ToString("dd-MM-yyyy HH:mm:ss", inv)));
      receipt.Add(invoice ? "ФАКТУРА - ОРИГИНАЛ" : "ФИСКАЛЕН БОН");
      receipt.Add("=== КРАЙ БОН В ЕЛЕКТРОНЕН ВИД ===");
      journal[document] = receipt;
      lastQr = string.Format(inv, "{0}*{1:0000000}*{2:yyyy-MM-dd}*{2:HH:mm:ss}*{3:0.00}", serialNumber, document, now, total);
      receipt = null;
      return document + "\t";
    }

    // "0" selects a document, then each "1" answers its next line.
    private string ReadJournal(string[] f)
    {
      if (f[0] == "0")
      {
        ejDocument = null;
        Check(f.Length > 1 && journal.TryGetValue(int.Parse(f[1]), out ejDocument), errNoData);
        ejLine = 0;
        return "";
      }
      Check(f[0] == "1", errSyntax);
      Check(ejDocument != null && ejLine < ejDocument.Count, errNoData);
      return ejDocument[ejLine++] + "\t";
    }

    private static decimal Number(string s, decimal empty)
    {
      return s == "" ? empty : decimal.Parse(s, NumberStyles.Number, inv);
    }

    private static string Money(decimal value)
    {
      return value.ToString("0.00", inv);
    }

    private static string Cut(string text)
    {
      return text.Length > printColumns ? text.Substring(0, printColumns) : text;
    }

    // The left text and the right text on one line of the paper's width.
    private static string Line(string left, string right)
    {
      return left.PadRight(printColumns - right.Length).Substring(0, printColumns - right.Length) + right;
    }
  }
}
