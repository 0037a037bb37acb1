/*
 * Runs a sale on a fiscal device through the protocol object from one form. The user opens a
 * serial connection, logs in an operator, adds or voids items, and pays; the form then reads the
 * closed receipt back from the journal, draws it into a bitmap, shows it and saves it as a PNG.
 * Opening the connection stores the fiscal number and last receipt number, and login stores the
 * operator id and password; btn_Add_Click combines all four into the number it sends when it opens
 * a receipt. Replies go into the shared output buffer and are split on tabs into answ, and the
 * field at index 1 is the one read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FP_Online_Shop.Properties;
using UDatecsProtocol;
using System.Threading;
using Zen.Barcode;

namespace FP_Online_Shop
{
  public partial class Main_Form : Form
  {
    /// <summary>
    /// Fallback receipt number used when the device returns an empty second field for the UNP
    /// query.
    /// </summary>
    private const int unpDefault = 0;
    /// <summary>
    /// Fallback fiscal number used when the IDnumber query returns an empty second field. With
    /// operator 1 and receipt 42 it gives the receipt number "DT000000-0001-0000042".
    /// </summary>
    private const string fiscalNumberDefault = "DT000000";
    /// <summary>
    /// Reply buffer shared by every ExecuteCommand call. Each command overwrites it, so it must be
    /// read before the next command is sent.
    /// </summary>
    private string output = "";
    /// <summary>
    /// Set when the connection opens. Used in the receipt number and in the PNG file name.
    /// </summary>
    private string fiscalNumber = "";
    /// <summary>
    /// Stored only after a successful password check, and sent with every receipt-open command.
    /// </summary>
    private string operId = "", operPasw = "";
    /// <summary>
    /// Receipt number last read successfully by ReadEJ. It forms the second part of the saved PNG
    /// name.
    /// </summary>
    private string fNumber = "";
    // The protocol object.
    private UDatecsProtocol.DatecsProtocol protocol;
    /// <summary>
    /// Tab-split reply of the most recent command, reused across all handlers.
    /// </summary>
    private string[] answ;
    /// <summary>
    /// Counter taken from the last seven characters of the UNP reply. It is incremented before each
    /// receipt is opened, and decremented if the open fails, so a failed attempt does not use up a
    /// number.
    /// </summary>
    int lastReceiptNumber;
    /// <summary>
    /// One-based operator number, formatted as four digits in the receipt number.
    /// </summary>
    int operNumber;

    /// <summary>
    /// Number of sales on the open receipt, shown in the status label. It is reset to 1 when a
    /// receipt is opened, raised by each added item and lowered by each void.
    /// </summary>
    int counter;

    /// <summary>
    /// Builds the controls, fills the port and speed lists, then creates the protocol object. The
    /// initial enable and visible states follow protocol.IsOpen, so the sale group is hidden until
    /// a login succeeds.
    /// </summary>
    public Main_Form()
    {
      InitializeComponent();
      
      SearchCOMPorts();
      InitBaudrate();

      // Create a new datecs fiscal protocol object.
      this.protocol = new DatecsProtocol();

      // When the protocol is not open this shows the connection and operator groups and hides the
      // sale group.
      groupControl(protocol.IsOpen);
      grb_Operator.Enabled = protocol.IsOpen;

      // The customer-data group is editable only while the invoice box is ticked.
      grb_InfoPerson.Enabled = chb_Invoice.Checked;
      pnl_Advance.Enabled = protocol.IsOpen;

      // Standard selection for combobox
      cbx_Payment.SelectedIndex = 0;
      // Index 0 of each list is the default. The payment index and discount-type index are sent to
      // the device as numbers, so the order of the items matters.
      cbx_DiscountType.SelectedIndex = 0;
      cbx_TypeTaxN.SelectedIndex = 0;
    }

    /// <summary>
    /// Init combobox for baudrate
    /// </summary>
    private void InitBaudrate()
    {
      // Insert the available serial port speeds in the combobox.
      foreach (int b in DatecsProtocol.GetBaudrates())
      {
        // Items are boxed ints. btn_State_Click reads the speed back through SelectedItem.ToString
        // and uint.Parse.
        cbx_Baudrate.Items.Add(b);
      }

      // Select the default baudrate
      cbx_Baudrate.Text = "115200";
    }

    /// <summary>
    /// Search for available communication ports
    /// </summary>
    private void SearchCOMPorts()
    {
      // Stays empty when no port is found, so the port box is then cleared.
      string portName = string.Empty;

      // Cleared first so repeated searches (from clicking the port label) don't duplicate entries.
      cbx_Port.Items.Clear();

      // Insert the available serial ports in the combobox.
      foreach (string s in DatecsProtocol.GetPortNames())
      {
        cbx_Port.Items.Add(s);
        // Each iteration overwrites portName, so after the loop it holds the last port listed.
        portName = s;
      }

      // Select the last port.
      cbx_Port.Text = portName;
    }

    /// <summary>
    /// Toggles the connection. The work is queued to the thread pool, but each branch goes straight
    /// back to the UI thread through Invoke, so every protocol call runs on the UI thread. The
    /// button stays disabled until the finally block re-enables it.
    /// </summary>
    private void btn_State_Click(object sender, EventArgs e)
    {
      btn_State.Enabled = false;

      // The return inside the Invoke lambda below leaves only that lambda. The finally block still
      // re-enables the button and clears the status.
      ThreadPool.QueueUserWorkItem(i =>
      {
        try
        {
          // Check whether the port is open, we need to close it.
          if (protocol.IsOpen)
          {
            // Display the appropriate message.
            Invoke(new MethodInvoker(() =>
            {
              // Closing hides the sale group and shows connection and login again through
              // groupControl(false).
              lbl_Status.Text = "Затваряне на връзка";
              protocol.CloseConnection();

              grb_Operator.Enabled = protocol.IsOpen;
              groupControl(protocol.IsOpen);

              // Change the open button text.
              btn_State.Text = "Отвори връзка";
            }));
          }
          // Otherwise we need to open the port.
          else
          {
            // Display the appropriate message.
            Invoke(new MethodInvoker(() =>
            {
              // If no port is selected, SelectedItem is null and ToString throws. The outer catch
              // then shows the message.
              lbl_Status.Text = "Отваряне на връзка";
              // Read the port.
              string port = cbx_Port.SelectedItem.ToString();
              if (port == "")
              {
                MessageBox.Show(this, Resources.ErrorMessage_EmptyComPort, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
              }

              // Read the speed.
              uint baudrate = uint.Parse(cbx_Baudrate.SelectedItem.ToString());

              // Set the settings to the protocol.
              protocol.SetRS232(port, baudrate);

              // Open the communicaation.
              protocol.OpenConnection();

              // Get the fiscal Number
              protocol.ExecuteCommand(255, "IDnumber\t\t\t", ref output);
              // On error the previous fiscalNumber is kept, and the error code is shown instead.
              if (protocol.LastError == 0)
              {
                answ = output.Split('\t');
                if(answ[1] != "")
                  fiscalNumber = answ[1];
                else
                  fiscalNumber = fiscalNumberDefault;
              }
              else
                MessageBox.Show(this, string.Format("Грешка: {0}", protocol.LastError));

              // Get the UNP
              protocol.ExecuteCommand(255, "UNP\t\t\t", ref output);
              if (protocol.LastError == 0)
              {
                answ = output.Split('\t');
                if (answ[1] != "")
                {
                  // Keeps only the last seven characters as the counter. A reply ending in
                  // "0000041" gives 41, so the next receipt opened is 42. A reply shorter than
                  // seven characters makes Substring throw, which the outer catch reports.
                  lastReceiptNumber = int.Parse(answ[1].Substring(answ[1].Length - 7, 7));
                }
                else
                  lastReceiptNumber = unpDefault;
              }
              else
                MessageBox.Show(this, string.Format("Грешка: {0}", protocol.LastError));

              // Only the login group is enabled here. The sale group appears after
              // btn_CheckOper_Click succeeds.
              grb_Operator.Enabled = protocol.IsOpen;

              // Change the open button text.
              btn_State.Text = "Затвори връзка";
            }));
          }
        }
        catch (Exception err)
        {
          Invoke(new MethodInvoker(() =>
          {
            MessageBox.Show(this, string.Format("{0}", err.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }));
        }
        finally
        {
          Invoke(new MethodInvoker(() =>
          {
            // Reenable the connect button.
            btn_State.Enabled = true;
            lbl_Status.Text = "";
          }));
        }
      }, null);
    }

    /// <summary>
    /// Clicking the "port" label rescans the serial ports.
    /// </summary>
    private void lbl_ComPort_Click(object sender, EventArgs e)
    {
      SearchCOMPorts();
    }

    private void btn_Add_Click(object sender, EventArgs e)
    {
      try
      {
        // Asks the device for the receipt status. A second field of "0" means no receipt is open,
        // so this item opens a new one; any other value adds to the current receipt.
        protocol.ExecuteCommand(76, "", ref output);
        answ = output.Split('\t');
        if (protocol.LastError != 0)
        {
          return;
        }
        else
        {
          // Check the status of the fiscal receipt
          // If it is closed -> it will be opened with the current plu, quantity and price
          // If it is open -> it will be just added
          if (answ[1] == "0")
          {
            lbl_Status.Text = "Отваряне на бон...";
            // Set the print mode
            if (chb_Print.Checked)
            {
              // With "no print" ticked, print mode is set to "0"; otherwise to "1". btn_Pay_Click
              // and btn_AllVoid_Click send "1" again afterwards.
              protocol.ExecuteCommand(45, "0\t", ref output);
            }
            else
            {
              protocol.ExecuteCommand(45, "1\t", ref output);
            }

            lastReceiptNumber++;
            // Builds the receipt number as fiscal number, four-digit operator and seven-digit
            // counter. For example, "DT000000", operator 3 and counter 128 give
            // "DT000000-0003-0000128".
            string NRA = string.Format("{0}-{1:0000}-{2:0000000}", fiscalNumber, operNumber, lastReceiptNumber);

            // Mirrors the invoice box so the customer fields match the kind of receipt being
            // opened.
            grb_InfoPerson.Enabled = chb_Invoice.Checked;
            // Open the receipt. It will be opened as normal or invoice
            if (chb_Invoice.Checked)
            {
              //                   (      0;     1;     2;3;4
              protocol.ExecuteCommand(48, string.Format("{0}[\t]{1}[\t]{2}[\t]1[\t]I[\t]", operId, operPasw, NRA), ref output);
            }
            else
            {
              //                   (      0;     1;     2;3;4
              protocol.ExecuteCommand(48, string.Format("{0}[\t]{1}[\t]{2}[\t]1[\t][\t]", operId, operPasw, NRA), ref output);
            }

            // Undoes the early increment so the number can be reused on the next attempt.
            if (protocol.LastError != 0)
            {
              MessageBox.Show(this, string.Format("Грешка: {0}", protocol.LastError));
              lbl_Status.Text = "";
              lastReceiptNumber--;
              return;
            }
            else
            {
              lbl_Status.Text = "Отворен фискален бон.";
              // Invoice and print mode are locked while a receipt is open. Payment's finally block
              // and a successful void unlock them.
              chb_Invoice.Enabled = false;
              chb_Print.Enabled = false;

              // Clears the previous receipt image once a new receipt is open.
              picBox_Main.Image = null;
            }

            // With advanced options, the discount type index, discount, department and unit fill
            // fields 4 to 7. Otherwise fields 4 and 5 stay empty, department 1 is sent, and the
            // unit is left empty.
            if (chb_Advance.Checked)
            {
              //                   |0|1| 2          | 3          | 4                          | 5      |  6          | 7 |
              protocol.ExecuteCommand(49, string.Format("{0}[\t]{1}[\t]{2}[\t]{3}[\t]{4}[\t]{5}[\t]{6}[\t]{7}[\t]", tbx_Plu.Text, tbx_Vat.Text, tbx_Price.Text, tbx_Quantity.Text, cbx_DiscountType.SelectedIndex, tbx_Discount.Text, tbx_Departament.Text, tbx_Unit.Text), ref output);
            }
            else
            {
              //                   |0|1| 2          | 3          | 4| 5| 6 | 7 |
              protocol.ExecuteCommand(49, string.Format("{0}[\t]{1}[\t]{2}[\t]{3}[\t][\t][\t]1[\t]", tbx_Plu.Text, tbx_Vat.Text, tbx_Price.Text, tbx_Quantity.Text), ref output);
            }

            if (protocol.LastError != 0)
            {
              MessageBox.Show(this, string.Format("Грешка: {0}", protocol.LastError));
              return;
            }
            // First sale on a new receipt.
            counter = 1;
          }
          else
          {
            // Add product to the fiscal receipt.
            if (chb_Advance.Checked)
            {
              //      |0|1| 2          | 3          | 4                          | 5      |  6          | 7 |
              protocol.ExecuteCommand(49, string.Format("{0}[\t]{1}[\t]{2}[\t]{3}[\t]{4}[\t]{5}[\t]{6}[\t]{7}[\t]", tbx_Plu.Text, tbx_Vat.Text, tbx_Price.Text, tbx_Quantity.Text, cbx_DiscountType.SelectedIndex, tbx_Discount.Text, tbx_Departament.Text, tbx_Unit.Text), ref output);
            }
            else
            {
              //      |0|1| 2          | 3          | 4| 5| 6 | 7 |
              protocol.ExecuteCommand(49, string.Format("{0}[\t]{1}[\t]{2}[\t]{3}[\t][\t][\t]1[\t]", tbx_Plu.Text, tbx_Vat.Text, tbx_Price.Text, tbx_Quantity.Text), ref output);
            }

            if (protocol.LastError != 0)
            {
              MessageBox.Show(this, string.Format("Грешка: {0}", protocol.LastError));
              return;
            }
            // Item added to an already open receipt.
            counter++;
          }
          lbl_Status.Text = string.Format("Отворен фискален бон. Продажби: {0}", counter);
        }
      }
      catch (Exception error)
      {
        MessageBox.Show(this, string.Format("{0}", error.Message));
      }
    }

    /// <summary>
    /// Pays and closes the open receipt, then renders it. The main panel is disabled during the
    /// work. Every early return still runs the finally block, which re-enables the panel and
    /// unlocks the print and invoice boxes.
    /// </summary>
    private void btn_Pay_Click(object sender, EventArgs e)
    {
      pnl_Main.Enabled = false;
      lbl_Status.Text = "Плащане";
      try
      {
        if (chb_Invoice.Checked)
        {
          // For an invoice, both numbers and a number type are required before any command is
          // sent.
          if (tbx_VatN.Text == "" || tbx_TaxN.Text == "" || (cbx_TypeTaxN.SelectedIndex) < 0)
          {
            MessageBox.Show(this, "Няма данни за клиента! Номер клиент и таксов номер са задължителни");
            return;
          }
        }
        // Calculate the receipt and get information
        protocol.ExecuteCommand(53, string.Format("{0}[\t][\t]", cbx_Payment.SelectedIndex), ref output);
        if (protocol.LastError != 0)
        {
          MessageBox.Show(this, string.Format("Грешка: {0}", protocol.LastError));
          return;
        }

        // Sellect additional information for invoice
        if (chb_Invoice.Checked)
        {
          //                          0            1                   2                  |0   |1  |    2   |   3   |    4   |    5            |   6   |   7
          protocol.ExecuteCommand(57, string.Format("{0}[\t]{1}[\t]{2}[\t]{3}[\t]{4}[\t]{5}[\t]{6}[\t]{7}[\t]", tbx_Seller.Text, tbx_Receiver.Text, tbx_Buyer.Text, tbx_Address1.Text, tbx_Address2.Text, cbx_TypeTaxN.SelectedIndex, tbx_TaxN.Text, tbx_VatN.Text), ref output);
          if (protocol.LastError != 0)
          {
            MessageBox.Show(this, string.Format("Грешка: {0}", protocol.LastError));
            return;
          }
        }

        // Close the fiscal receipt
        protocol.ExecuteCommand(56, "", ref output);
        if (protocol.LastError != 0)
        {
          MessageBox.Show(this, string.Format("Грешка: {0}", protocol.LastError));
          return;
        }

        // Get the last receipt from the journal and generate bon image
        answ = output.Split('\t');
        // Restores print mode "1" only when "no print" was ticked, matching the "0" set at open.
        if (chb_Print.Checked)
        {
          // Print
          protocol.ExecuteCommand(45, "1\t", ref output);
        }

        GenerateOnlineBon(answ[1]);
        grb_InfoPerson.Enabled = false;
      }
      catch (Exception error)
      {
        MessageBox.Show(this, string.Format("{0}", error.Message));
      }
      finally
      {
        lbl_Status.Text = "";
        pnl_Main.Enabled = true;
        chb_Print.Enabled = true;
        chb_Invoice.Enabled = true;
      }
    }

    /// <summary>
    /// Read the lines of a receipt from the EJ
    /// </summary>
    /// <param name="number">Numb of bon</param>
    private string[] ReadEJ(string number)
    {
      // Returns an empty array when the receipt cannot be selected. GenerateOnlineBon treats that
      // as "nothing to draw".
      List<string> strings = new List<string>();

      // Speticifed bon
      protocol.ExecuteCommand(125, string.Format("0[\t]{0}[\t]10[\t]", number), ref output);
      // The select command is tried up to three times in all before giving up.
      if (protocol.LastError != 0)
      {
        //try again
        protocol.ExecuteCommand(125, string.Format("0[\t]{0}[\t]10[\t]", number), ref output);
        if (protocol.LastError != 0)
        {
          //try again
          protocol.ExecuteCommand(125, string.Format("0[\t]{0}[\t]10[\t]", number), ref output);
          if (protocol.LastError != 0)
          {
            MessageBox.Show(this, "Генерирането на бележка е неуспешно");
            return strings.ToArray();
          }
        }
      }
      // Set only after a successful select, so the PNG name always matches a receipt that was
      // read.
      fNumber = number;

      // Read all lines from the journal
      while (protocol.LastError == 0)
      {
        // The loop checks LastError only before each read, so the second field of the read that
        // ends the loop is added as well.
        protocol.ExecuteCommand(125, "1[\t]", ref output);
        answ = output.Split('\t');
        strings.Add(answ[1]); //Read bon
      }

      return strings.ToArray();
    }

    /// <summary>
    /// Draws the receipt from the journal into a bitmap, shows it in the picture box, and saves it
    /// under Fiscal_Receipts relative to the current directory. Errors are shown in a message box,
    /// and the status label is cleared in all cases.
    /// </summary>
    private void GenerateOnlineBon(string number)
    {
      lbl_Status.Text = "Генериране на електронна бележка";
      try
      {
        string[] bonStrings = ReadEJ(number);
        if (bonStrings.Length == 0)
          return;

        // Fetches the data for the QR code. It must run after ReadEJ, since both use the shared
        // answ.
        protocol.ExecuteCommand(74, "1[\t]", ref output);
        answ = output.Split('\t');

        string qrCodeData = answ[1];
        Zen.Barcode.CodeQrBarcodeDraw barcodeCoder = Zen.Barcode.BarcodeDrawFactory.CodeQr;

        int y = 0;
        // Allows 7.5 pixels per print column, rounded up. For 42 columns: ceil(315.0) = 315.
        int imageWidth = (int)Math.Ceiling(protocol.GetPrintColumns() * 7.5);
        // Allows 12 pixels per line after the first, plus 100 for the QR code. For 30 lines: 29 ×
        // 12 + 100 = 448, and 424 once the 24 pixels for the start and end marker lines are
        // removed.
        int imageHeigth = (((bonStrings.Length - 1) * 12) + 100);
        if (bonStrings[0].Contains("=== НАЧАЛО БОН В ЕЛЕКТРОНЕН ВИД ==="))
          imageHeigth -= 24;    //Remove Start and End lines from bon
 
        Bitmap bmp = new Bitmap(imageWidth, imageHeigth);
        // Sized before drawing, because the QR x position below uses picBox_Main.Width.
        picBox_Main.Size = bmp.Size;
        Graphics g = Graphics.FromImage(bmp);

        g.Clear(System.Drawing.Color.White);
        g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

        Font font = new Font("Courier New", 9);
        //writing string
        for (int i = 0; i < bonStrings.Length; i++)
        {
          //Ignore line for start and end of the bon
          if (bonStrings[i].Contains("=== НАЧАЛО БОН В ЕЛЕКТРОНЕН ВИД ===") || bonStrings[i].Contains("=== КРАЙ БОН В ЕЛЕКТРОНЕН ВИД ==="))
            continue;

          // if it is QR code line draw barcode with coresponding data
          if (bonStrings[i].Contains("[FISCAL QR CODE]"))
          {
            // Centres a code assumed to be 96 pixels wide. For a width of 315: 157 − 48 = 109.
            int x = (picBox_Main.Width / 2) - 48;
            g.DrawImage(barcodeCoder.Draw(qrCodeData, 10, 2), x, y + 5);
            // Qr code line is more bigger
            y += 100;
            continue;
          }
          
          else
          {
            // Simulate space in bon for char ^
            if (bonStrings[i].Contains("^"))
              bonStrings[i] = bonStrings[i].Replace("^", " ");

            // Each text line advances y by 12, matching the height estimate above.
            g.DrawString(bonStrings[i], font, Brushes.Black, 0, y);
            y += 12;
          }
        }

        // Graphics and font are released before the bitmap is handed to the picture box. The
        // bitmap itself stays in use as its image.
        g.Flush();
        g.Dispose();
        font.Dispose();

        // set image to picture box
        picBox_Main.BackColor = Color.White;
        picBox_Main.Image = bmp;
        lbl_Status.Text = "";

        // save image
        string tempFolder = "Fiscal_Receipts";
        if (!System.IO.Directory.Exists(tempFolder))
          System.IO.Directory.CreateDirectory(tempFolder);
        // The file name uses the fiscal number and the journal receipt number. For example,
        // "DT000000-123.png". An existing file with the same name is overwritten by Save.
        picBox_Main.Image.Save(string.Format("Fiscal_Receipts/{0}-{1}.png", fiscalNumber, fNumber), System.Drawing.Imaging.ImageFormat.Png);

      }
      catch (Exception error)
      {
        MessageBox.Show(this, string.Format("{0}", error.Message));
      }
      finally
      {
        lbl_Status.Text = "";
      }
    }

    // Restrict for integer
    private void NumRestrict_KeyPress(object sender, KeyPressEventArgs e)
    {
      // if entering number is not control character and digit -> ingnore it
      if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
      {
        // Rejects anything that is not a digit. Control keys such as backspace still pass.
        e.Handled = true;
      }
    }

    // Restrict for decimal
    private void DecimalRestrict_KeyPress(object sender, KeyPressEventArgs e)
    {

      //change , with .
      if (e.KeyChar == ',')
      {
        // A typed comma becomes a point, so both decimal keys give the same text.
        e.KeyChar = '.';
      }
      // Allow only numbers and .
      if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
      {
        e.Handled = true;
      }
      // If there is already a decimal point -> ingnore it
      if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
      {
        // Allows only one decimal point per box.
        e.Handled = true;
      }

      if (!char.IsControl(e.KeyChar))
      {
        TextBox txt = (TextBox)(sender);
        // Prevent limit of decimal number (3 number behind floating point)
        if (txt.Text.IndexOf('.') > -1 && txt.Text.Substring(txt.Text.IndexOf('.')).Length >= 4)
        {
          e.Handled = true;
        }
      }
    }

    private void btn_CheckOper_Click(object sender, EventArgs e)
    {
      try
      {
        // Converts to zero-based, so 30 passes the check below and 31 is rejected. Text that is
        // not a number makes int.Parse throw, and the catch shows the message.
        int operNum = int.Parse(tbx_Operator.Text) - 1;
        if (operNum > 29) // Test only 30 operators for optimal performance
        {
          MessageBox.Show(this, "Невалиден оператор");
          return;
        }

        // Select specified operator password
        //                                  0       1|2
        protocol.ExecuteCommand(255, string.Format("OperPasw[\t]{0}[\t][\t]", tbx_Operator.Text), ref output);
        if (protocol.LastError == 0)
        {
          answ = output.Split('\t');

          //Chech the password
          if (tbx_Password.Text != answ[1])
          {
            MessageBox.Show(this, "Грешна парола");
            return;
          }

          operId = tbx_Operator.Text;
          operPasw = tbx_Password.Text;
          // Stores the one-based number typed in the box, for the receipt number.
          operNumber = operNum + 1;
          // A successful login hides connection and login and shows the sale group.
          groupControl(true);
        }
        else
          MessageBox.Show(this, string.Format("Грешка: {0}", protocol.LastError));
      }
      catch (Exception error)
      {
        MessageBox.Show(this, string.Format("{0}", error.Message));
      }
    }

    // Control the groups
    private void groupControl(bool state)
    {
      // The sale group and the connection/login groups are never visible at the same time.
      grb_Sell.Visible = state;
      grb_Connection.Visible = !state;
      grb_Operator.Visible = !state;
    }

    // Advanced parameters for adding plu
    private void chb_Advance_CheckedChanged(object sender, EventArgs e)
    {
      pnl_Advance.Enabled = chb_Advance.Checked;
    }

    // Void all
    private void btn_AllVoid_Click(object sender, EventArgs e)
    {
      try
      {
        lbl_Status.Text = "Анулиране";
        // Abort the receipt
        protocol.ExecuteCommand(60, "", ref output);
        if (protocol.LastError != 0)
        {
          MessageBox.Show(this, string.Format("Грешка: {0}", protocol.LastError));
          return;
        }

        // Enable printing again
        protocol.ExecuteCommand(45, "1\t", ref output);
        chb_Print.Enabled = true;
        chb_Invoice.Enabled = true;

        lbl_Status.Text = "";
      }
      catch (Exception error)
      {
        MessageBox.Show(this, string.Format("{0}", error.Message));
      }
      finally
      {
        pnl_Main.Enabled = true;
        grb_Operator.Enabled = true;
        btn_LastDoc.Enabled = true;
      }
    }

    // Generate the last document
    private void btn_LastDoc_Click(object sender, EventArgs e)
    {
      //                      0|1
      protocol.ExecuteCommand(255, "nBon[\t][\t][\t]", ref output);
      if (protocol.LastError == 0)
      {
        answ = output.Split('\t');
        // Takes one from the returned value before reading the journal. A reply of 124 renders
        // receipt "123".
        int lastDoc = int.Parse(answ[1]) - 1;

        // Generate the bon from the last document in the EJ
        GenerateOnlineBon(string.Format("{0}", lastDoc));
      }
    }

    /// <summary>
    /// Voids an item by re-sending the add command with the price negated, so the price and fields
    /// must match the line being voided. Only a successful command lowers the sale count.
    /// </summary>
    private void btn_Void_Click(object sender, EventArgs e)
    {
      // Void the item for current receipt
      if (chb_Advance.Checked)
      {
        //     0 |1| 2           | 3          | 4                          | 5      |  6          | 7 |
        protocol.ExecuteCommand(49, string.Format("{0}[\t]{1}[\t]-{2}[\t]{3}[\t]{4}[\t]{5}[\t]{6}[\t]{7}[\t]", tbx_Plu.Text, tbx_Vat.Text, tbx_Price.Text, tbx_Quantity.Text, cbx_DiscountType.SelectedIndex, tbx_Discount.Text, tbx_Departament.Text, tbx_Unit.Text), ref output);
        if (protocol.LastError != 0)
        {
          MessageBox.Show(this, string.Format("Грешка: {0}", protocol.LastError));
          return;
        }
      }
      else
      {
        //     0 |1|2            | 3          | 4| 5| 6 | 7 |
        protocol.ExecuteCommand(49, string.Format("{0}[\t]{1}[\t]-{2}[\t]{3}[\t][\t][\t]1[\t]", tbx_Plu.Text, tbx_Vat.Text, tbx_Price.Text, tbx_Quantity.Text), ref output);
        if (protocol.LastError != 0)
        {
          MessageBox.Show(this, string.Format("Грешка: {0}", protocol.LastError));
          return;
        }
      }

      counter--;
      lbl_Status.Text = string.Format("Отворен фискален бон. Продажби: {0}", counter);
    }

    // Leave the sale view
    private void btn_Exit_Click(object sender, EventArgs e)
    {
      // Returns to the login and connection view and clears the shown receipt. The connection
      // itself stays as it was.
      groupControl(false);
      picBox_Main.Image = null;
    }
  }
}
