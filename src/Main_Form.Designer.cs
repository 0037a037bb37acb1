namespace FP_Online_Shop
{
  partial class Main_Form
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.pnl_Status = new System.Windows.Forms.Panel();
      this.lbl_Status = new System.Windows.Forms.Label();
      this.pnl_Image = new System.Windows.Forms.Panel();
      this.picBox_Main = new System.Windows.Forms.PictureBox();
      this.pnl_Main = new System.Windows.Forms.Panel();
      this.btn_LastDoc = new System.Windows.Forms.Button();
      this.grb_Operator = new System.Windows.Forms.GroupBox();
      this.btn_CheckOper = new System.Windows.Forms.Button();
      this.tbx_Password = new System.Windows.Forms.TextBox();
      this.lbl_Operator = new System.Windows.Forms.Label();
      this.lbl_Password = new System.Windows.Forms.Label();
      this.tbx_Operator = new System.Windows.Forms.TextBox();
      this.grb_Connection = new System.Windows.Forms.GroupBox();
      this.cbx_Baudrate = new System.Windows.Forms.ComboBox();
      this.cbx_Port = new System.Windows.Forms.ComboBox();
      this.lbl_ComPort = new System.Windows.Forms.Label();
      this.lbl_Baudrate = new System.Windows.Forms.Label();
      this.btn_State = new System.Windows.Forms.Button();
      this.grb_Sell = new System.Windows.Forms.GroupBox();
      this.grb_InfoPerson = new System.Windows.Forms.GroupBox();
      this.lbl_TaxN = new System.Windows.Forms.Label();
      this.tbx_TaxN = new System.Windows.Forms.TextBox();
      this.lbl_VatN = new System.Windows.Forms.Label();
      this.tbx_VatN = new System.Windows.Forms.TextBox();
      this.lbl_TypeTaxN = new System.Windows.Forms.Label();
      this.tbx_Address2 = new System.Windows.Forms.TextBox();
      this.cbx_TypeTaxN = new System.Windows.Forms.ComboBox();
      this.lbl_Receiver = new System.Windows.Forms.Label();
      this.lbl_Seller = new System.Windows.Forms.Label();
      this.tbx_Receiver = new System.Windows.Forms.TextBox();
      this.tbx_Seller = new System.Windows.Forms.TextBox();
      this.tbx_Address1 = new System.Windows.Forms.TextBox();
      this.lbl_Buyer = new System.Windows.Forms.Label();
      this.lbl_Address1 = new System.Windows.Forms.Label();
      this.tbx_Buyer = new System.Windows.Forms.TextBox();
      this.chb_Invoice = new System.Windows.Forms.CheckBox();
      this.lbl_Vat = new System.Windows.Forms.Label();
      this.pnl_Advance = new System.Windows.Forms.Panel();
      this.lbl_TypeDiscount = new System.Windows.Forms.Label();
      this.cbx_DiscountType = new System.Windows.Forms.ComboBox();
      this.lbl_Unit = new System.Windows.Forms.Label();
      this.tbx_Unit = new System.Windows.Forms.TextBox();
      this.lbl_Discount = new System.Windows.Forms.Label();
      this.tbx_Discount = new System.Windows.Forms.TextBox();
      this.lbl_Departament = new System.Windows.Forms.Label();
      this.tbx_Departament = new System.Windows.Forms.TextBox();
      this.tbx_Vat = new System.Windows.Forms.TextBox();
      this.grb_Payment = new System.Windows.Forms.GroupBox();
      this.btn_AllVoid = new System.Windows.Forms.Button();
      this.btn_Pay = new System.Windows.Forms.Button();
      this.cbx_Payment = new System.Windows.Forms.ComboBox();
      this.chb_Advance = new System.Windows.Forms.CheckBox();
      this.chb_Print = new System.Windows.Forms.CheckBox();
      this.btn_Void = new System.Windows.Forms.Button();
      this.btn_Add = new System.Windows.Forms.Button();
      this.tbx_Quantity = new System.Windows.Forms.TextBox();
      this.lbl_Quantity = new System.Windows.Forms.Label();
      this.tbx_Price = new System.Windows.Forms.TextBox();
      this.lbl_Price = new System.Windows.Forms.Label();
      this.tbx_Plu = new System.Windows.Forms.TextBox();
      this.lbl_PluName = new System.Windows.Forms.Label();
      this.btn_Exit = new System.Windows.Forms.Button();
      this.pnl_Status.SuspendLayout();
      this.pnl_Image.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_Main)).BeginInit();
      this.pnl_Main.SuspendLayout();
      this.grb_Operator.SuspendLayout();
      this.grb_Connection.SuspendLayout();
      this.grb_Sell.SuspendLayout();
      this.grb_InfoPerson.SuspendLayout();
      this.pnl_Advance.SuspendLayout();
      this.grb_Payment.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnl_Status
      // 
      this.pnl_Status.Controls.Add(this.lbl_Status);
      this.pnl_Status.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnl_Status.Location = new System.Drawing.Point(0, 684);
      this.pnl_Status.Name = "pnl_Status";
      this.pnl_Status.Size = new System.Drawing.Size(1008, 45);
      this.pnl_Status.TabIndex = 0;
      // 
      // lbl_Status
      // 
      this.lbl_Status.AutoSize = true;
      this.lbl_Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lbl_Status.Location = new System.Drawing.Point(12, 13);
      this.lbl_Status.Name = "lbl_Status";
      this.lbl_Status.Size = new System.Drawing.Size(0, 16);
      this.lbl_Status.TabIndex = 20;
      // 
      // pnl_Image
      // 
      this.pnl_Image.AutoScroll = true;
      this.pnl_Image.Controls.Add(this.picBox_Main);
      this.pnl_Image.Location = new System.Drawing.Point(480, 0);
      this.pnl_Image.Name = "pnl_Image";
      this.pnl_Image.Size = new System.Drawing.Size(528, 636);
      this.pnl_Image.TabIndex = 0;
      // 
      // picBox_Main
      // 
      this.picBox_Main.Location = new System.Drawing.Point(6, 17);
      this.picBox_Main.Name = "picBox_Main";
      this.picBox_Main.Size = new System.Drawing.Size(369, 616);
      this.picBox_Main.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.picBox_Main.TabIndex = 0;
      this.picBox_Main.TabStop = false;
      // 
      // pnl_Main
      // 
      this.pnl_Main.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
      this.pnl_Main.Controls.Add(this.btn_LastDoc);
      this.pnl_Main.Controls.Add(this.grb_Operator);
      this.pnl_Main.Controls.Add(this.grb_Connection);
      this.pnl_Main.Controls.Add(this.grb_Sell);
      this.pnl_Main.Location = new System.Drawing.Point(0, 0);
      this.pnl_Main.MaximumSize = new System.Drawing.Size(689, 636);
      this.pnl_Main.Name = "pnl_Main";
      this.pnl_Main.Size = new System.Drawing.Size(474, 636);
      this.pnl_Main.TabIndex = 0;
      // 
      // btn_LastDoc
      // 
      this.btn_LastDoc.Location = new System.Drawing.Point(35, 274);
      this.btn_LastDoc.Name = "btn_LastDoc";
      this.btn_LastDoc.Size = new System.Drawing.Size(184, 41);
      this.btn_LastDoc.TabIndex = 20;
      this.btn_LastDoc.Text = "Генериране на последения фискален бон";
      this.btn_LastDoc.UseVisualStyleBackColor = true;
      this.btn_LastDoc.Visible = false;
      this.btn_LastDoc.Click += new System.EventHandler(this.btn_LastDoc_Click);
      // 
      // grb_Operator
      // 
      this.grb_Operator.Controls.Add(this.btn_CheckOper);
      this.grb_Operator.Controls.Add(this.tbx_Password);
      this.grb_Operator.Controls.Add(this.lbl_Operator);
      this.grb_Operator.Controls.Add(this.lbl_Password);
      this.grb_Operator.Controls.Add(this.tbx_Operator);
      this.grb_Operator.Location = new System.Drawing.Point(26, 151);
      this.grb_Operator.Name = "grb_Operator";
      this.grb_Operator.Size = new System.Drawing.Size(205, 116);
      this.grb_Operator.TabIndex = 1;
      this.grb_Operator.TabStop = false;
      this.grb_Operator.Text = "Оператор";
      // 
      // btn_CheckOper
      // 
      this.btn_CheckOper.Location = new System.Drawing.Point(9, 76);
      this.btn_CheckOper.Name = "btn_CheckOper";
      this.btn_CheckOper.Size = new System.Drawing.Size(184, 23);
      this.btn_CheckOper.TabIndex = 24;
      this.btn_CheckOper.Text = "Влизане";
      this.btn_CheckOper.UseVisualStyleBackColor = true;
      this.btn_CheckOper.Click += new System.EventHandler(this.btn_CheckOper_Click);
      // 
      // tbx_Password
      // 
      this.tbx_Password.Location = new System.Drawing.Point(68, 49);
      this.tbx_Password.MaxLength = 8;
      this.tbx_Password.Name = "tbx_Password";
      this.tbx_Password.Size = new System.Drawing.Size(125, 20);
      this.tbx_Password.TabIndex = 23;
      this.tbx_Password.Text = "0000";
      this.tbx_Password.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumRestrict_KeyPress);
      // 
      // lbl_Operator
      // 
      this.lbl_Operator.AutoSize = true;
      this.lbl_Operator.Location = new System.Drawing.Point(6, 26);
      this.lbl_Operator.Name = "lbl_Operator";
      this.lbl_Operator.Size = new System.Drawing.Size(56, 13);
      this.lbl_Operator.TabIndex = 20;
      this.lbl_Operator.Text = "Оператор";
      // 
      // lbl_Password
      // 
      this.lbl_Password.AutoSize = true;
      this.lbl_Password.Location = new System.Drawing.Point(6, 52);
      this.lbl_Password.Name = "lbl_Password";
      this.lbl_Password.Size = new System.Drawing.Size(45, 13);
      this.lbl_Password.TabIndex = 22;
      this.lbl_Password.Text = "Парола";
      // 
      // tbx_Operator
      // 
      this.tbx_Operator.Location = new System.Drawing.Point(68, 23);
      this.tbx_Operator.MaxLength = 2;
      this.tbx_Operator.Name = "tbx_Operator";
      this.tbx_Operator.Size = new System.Drawing.Size(125, 20);
      this.tbx_Operator.TabIndex = 21;
      this.tbx_Operator.Text = "1";
      this.tbx_Operator.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumRestrict_KeyPress);
      // 
      // grb_Connection
      // 
      this.grb_Connection.Controls.Add(this.cbx_Baudrate);
      this.grb_Connection.Controls.Add(this.cbx_Port);
      this.grb_Connection.Controls.Add(this.lbl_ComPort);
      this.grb_Connection.Controls.Add(this.lbl_Baudrate);
      this.grb_Connection.Controls.Add(this.btn_State);
      this.grb_Connection.Location = new System.Drawing.Point(26, 13);
      this.grb_Connection.Name = "grb_Connection";
      this.grb_Connection.Size = new System.Drawing.Size(205, 132);
      this.grb_Connection.TabIndex = 14;
      this.grb_Connection.TabStop = false;
      this.grb_Connection.Text = "Свързване";
      // 
      // cbx_Baudrate
      // 
      this.cbx_Baudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbx_Baudrate.FormattingEnabled = true;
      this.cbx_Baudrate.Location = new System.Drawing.Point(61, 51);
      this.cbx_Baudrate.Name = "cbx_Baudrate";
      this.cbx_Baudrate.Size = new System.Drawing.Size(122, 21);
      this.cbx_Baudrate.TabIndex = 15;
      // 
      // cbx_Port
      // 
      this.cbx_Port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbx_Port.FormattingEnabled = true;
      this.cbx_Port.Location = new System.Drawing.Point(61, 25);
      this.cbx_Port.Name = "cbx_Port";
      this.cbx_Port.Size = new System.Drawing.Size(122, 21);
      this.cbx_Port.TabIndex = 14;
      // 
      // lbl_ComPort
      // 
      this.lbl_ComPort.AutoSize = true;
      this.lbl_ComPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lbl_ComPort.Location = new System.Drawing.Point(6, 28);
      this.lbl_ComPort.Name = "lbl_ComPort";
      this.lbl_ComPort.Size = new System.Drawing.Size(32, 13);
      this.lbl_ComPort.TabIndex = 12;
      this.lbl_ComPort.Text = "Порт";
      this.lbl_ComPort.Click += new System.EventHandler(this.lbl_ComPort_Click);
      // 
      // lbl_Baudrate
      // 
      this.lbl_Baudrate.AutoSize = true;
      this.lbl_Baudrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lbl_Baudrate.Location = new System.Drawing.Point(6, 54);
      this.lbl_Baudrate.Name = "lbl_Baudrate";
      this.lbl_Baudrate.Size = new System.Drawing.Size(49, 13);
      this.lbl_Baudrate.TabIndex = 13;
      this.lbl_Baudrate.Text = "Скорост";
      // 
      // btn_State
      // 
      this.btn_State.Location = new System.Drawing.Point(9, 89);
      this.btn_State.Name = "btn_State";
      this.btn_State.Size = new System.Drawing.Size(184, 23);
      this.btn_State.TabIndex = 1;
      this.btn_State.Text = "Отвори връзка";
      this.btn_State.UseVisualStyleBackColor = true;
      this.btn_State.Click += new System.EventHandler(this.btn_State_Click);
      // 
      // grb_Sell
      // 
      this.grb_Sell.Controls.Add(this.btn_Exit);
      this.grb_Sell.Controls.Add(this.grb_InfoPerson);
      this.grb_Sell.Controls.Add(this.chb_Invoice);
      this.grb_Sell.Controls.Add(this.lbl_Vat);
      this.grb_Sell.Controls.Add(this.pnl_Advance);
      this.grb_Sell.Controls.Add(this.tbx_Vat);
      this.grb_Sell.Controls.Add(this.grb_Payment);
      this.grb_Sell.Controls.Add(this.chb_Advance);
      this.grb_Sell.Controls.Add(this.chb_Print);
      this.grb_Sell.Controls.Add(this.btn_Void);
      this.grb_Sell.Controls.Add(this.btn_Add);
      this.grb_Sell.Controls.Add(this.tbx_Quantity);
      this.grb_Sell.Controls.Add(this.lbl_Quantity);
      this.grb_Sell.Controls.Add(this.tbx_Price);
      this.grb_Sell.Controls.Add(this.lbl_Price);
      this.grb_Sell.Controls.Add(this.tbx_Plu);
      this.grb_Sell.Controls.Add(this.lbl_PluName);
      this.grb_Sell.Location = new System.Drawing.Point(26, 12);
      this.grb_Sell.Name = "grb_Sell";
      this.grb_Sell.Size = new System.Drawing.Size(430, 403);
      this.grb_Sell.TabIndex = 14;
      this.grb_Sell.TabStop = false;
      this.grb_Sell.Text = "Продажба";
      // 
      // grb_InfoPerson
      // 
      this.grb_InfoPerson.Controls.Add(this.lbl_TaxN);
      this.grb_InfoPerson.Controls.Add(this.tbx_TaxN);
      this.grb_InfoPerson.Controls.Add(this.lbl_VatN);
      this.grb_InfoPerson.Controls.Add(this.tbx_VatN);
      this.grb_InfoPerson.Controls.Add(this.lbl_TypeTaxN);
      this.grb_InfoPerson.Controls.Add(this.tbx_Address2);
      this.grb_InfoPerson.Controls.Add(this.cbx_TypeTaxN);
      this.grb_InfoPerson.Controls.Add(this.lbl_Receiver);
      this.grb_InfoPerson.Controls.Add(this.lbl_Seller);
      this.grb_InfoPerson.Controls.Add(this.tbx_Receiver);
      this.grb_InfoPerson.Controls.Add(this.tbx_Seller);
      this.grb_InfoPerson.Controls.Add(this.tbx_Address1);
      this.grb_InfoPerson.Controls.Add(this.lbl_Buyer);
      this.grb_InfoPerson.Controls.Add(this.lbl_Address1);
      this.grb_InfoPerson.Controls.Add(this.tbx_Buyer);
      this.grb_InfoPerson.Location = new System.Drawing.Point(199, 154);
      this.grb_InfoPerson.Name = "grb_InfoPerson";
      this.grb_InfoPerson.Size = new System.Drawing.Size(219, 232);
      this.grb_InfoPerson.TabIndex = 17;
      this.grb_InfoPerson.TabStop = false;
      this.grb_InfoPerson.Text = "Данни за клиента";
      // 
      // lbl_TaxN
      // 
      this.lbl_TaxN.AutoSize = true;
      this.lbl_TaxN.Location = new System.Drawing.Point(6, 178);
      this.lbl_TaxN.Name = "lbl_TaxN";
      this.lbl_TaxN.Size = new System.Drawing.Size(79, 13);
      this.lbl_TaxN.TabIndex = 32;
      this.lbl_TaxN.Text = "Номер клиент";
      // 
      // tbx_TaxN
      // 
      this.tbx_TaxN.Location = new System.Drawing.Point(91, 175);
      this.tbx_TaxN.MaxLength = 13;
      this.tbx_TaxN.Name = "tbx_TaxN";
      this.tbx_TaxN.Size = new System.Drawing.Size(114, 20);
      this.tbx_TaxN.TabIndex = 33;
      this.tbx_TaxN.Text = "1234567890123";
      this.tbx_TaxN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumRestrict_KeyPress);
      // 
      // lbl_VatN
      // 
      this.lbl_VatN.AutoSize = true;
      this.lbl_VatN.Location = new System.Drawing.Point(6, 202);
      this.lbl_VatN.Name = "lbl_VatN";
      this.lbl_VatN.Size = new System.Drawing.Size(53, 13);
      this.lbl_VatN.TabIndex = 30;
      this.lbl_VatN.Text = "ЗДДС №";
      // 
      // tbx_VatN
      // 
      this.tbx_VatN.Location = new System.Drawing.Point(91, 199);
      this.tbx_VatN.MaxLength = 14;
      this.tbx_VatN.Name = "tbx_VatN";
      this.tbx_VatN.Size = new System.Drawing.Size(114, 20);
      this.tbx_VatN.TabIndex = 31;
      this.tbx_VatN.Text = "12345678901234";
      this.tbx_VatN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumRestrict_KeyPress);
      // 
      // lbl_TypeTaxN
      // 
      this.lbl_TypeTaxN.AutoSize = true;
      this.lbl_TypeTaxN.Location = new System.Drawing.Point(6, 152);
      this.lbl_TypeTaxN.Name = "lbl_TypeTaxN";
      this.lbl_TypeTaxN.Size = new System.Drawing.Size(61, 13);
      this.lbl_TypeTaxN.TabIndex = 15;
      this.lbl_TypeTaxN.Text = "Вид номер";
      // 
      // tbx_Address2
      // 
      this.tbx_Address2.Location = new System.Drawing.Point(91, 122);
      this.tbx_Address2.MaxLength = 36;
      this.tbx_Address2.Name = "tbx_Address2";
      this.tbx_Address2.Size = new System.Drawing.Size(114, 20);
      this.tbx_Address2.TabIndex = 29;
      // 
      // cbx_TypeTaxN
      // 
      this.cbx_TypeTaxN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbx_TypeTaxN.FormattingEnabled = true;
      this.cbx_TypeTaxN.Items.AddRange(new object[] {
            "БУЛСТАТ",
            "ЕГН",
            "ЛНЧ",
            "Сервизен номер"});
      this.cbx_TypeTaxN.Location = new System.Drawing.Point(91, 149);
      this.cbx_TypeTaxN.Name = "cbx_TypeTaxN";
      this.cbx_TypeTaxN.Size = new System.Drawing.Size(114, 21);
      this.cbx_TypeTaxN.TabIndex = 14;
      // 
      // lbl_Receiver
      // 
      this.lbl_Receiver.AutoSize = true;
      this.lbl_Receiver.Location = new System.Drawing.Point(6, 51);
      this.lbl_Receiver.Name = "lbl_Receiver";
      this.lbl_Receiver.Size = new System.Drawing.Size(60, 13);
      this.lbl_Receiver.TabIndex = 27;
      this.lbl_Receiver.Text = "Получател";
      // 
      // lbl_Seller
      // 
      this.lbl_Seller.AutoSize = true;
      this.lbl_Seller.Location = new System.Drawing.Point(6, 25);
      this.lbl_Seller.Name = "lbl_Seller";
      this.lbl_Seller.Size = new System.Drawing.Size(56, 13);
      this.lbl_Seller.TabIndex = 21;
      this.lbl_Seller.Text = "Продавач";
      // 
      // tbx_Receiver
      // 
      this.tbx_Receiver.Location = new System.Drawing.Point(91, 47);
      this.tbx_Receiver.MaxLength = 36;
      this.tbx_Receiver.Name = "tbx_Receiver";
      this.tbx_Receiver.Size = new System.Drawing.Size(114, 20);
      this.tbx_Receiver.TabIndex = 28;
      // 
      // tbx_Seller
      // 
      this.tbx_Seller.Location = new System.Drawing.Point(91, 22);
      this.tbx_Seller.MaxLength = 36;
      this.tbx_Seller.Name = "tbx_Seller";
      this.tbx_Seller.Size = new System.Drawing.Size(114, 20);
      this.tbx_Seller.TabIndex = 22;
      // 
      // tbx_Address1
      // 
      this.tbx_Address1.Location = new System.Drawing.Point(91, 96);
      this.tbx_Address1.MaxLength = 36;
      this.tbx_Address1.Name = "tbx_Address1";
      this.tbx_Address1.Size = new System.Drawing.Size(114, 20);
      this.tbx_Address1.TabIndex = 26;
      // 
      // lbl_Buyer
      // 
      this.lbl_Buyer.AutoSize = true;
      this.lbl_Buyer.Location = new System.Drawing.Point(6, 75);
      this.lbl_Buyer.Name = "lbl_Buyer";
      this.lbl_Buyer.Size = new System.Drawing.Size(47, 13);
      this.lbl_Buyer.TabIndex = 23;
      this.lbl_Buyer.Text = "Купувач";
      // 
      // lbl_Address1
      // 
      this.lbl_Address1.AutoSize = true;
      this.lbl_Address1.Location = new System.Drawing.Point(6, 99);
      this.lbl_Address1.Name = "lbl_Address1";
      this.lbl_Address1.Size = new System.Drawing.Size(41, 13);
      this.lbl_Address1.TabIndex = 25;
      this.lbl_Address1.Text = "Адрес:";
      // 
      // tbx_Buyer
      // 
      this.tbx_Buyer.Location = new System.Drawing.Point(91, 72);
      this.tbx_Buyer.MaxLength = 36;
      this.tbx_Buyer.Name = "tbx_Buyer";
      this.tbx_Buyer.Size = new System.Drawing.Size(114, 20);
      this.tbx_Buyer.TabIndex = 24;
      // 
      // chb_Invoice
      // 
      this.chb_Invoice.AutoSize = true;
      this.chb_Invoice.Location = new System.Drawing.Point(20, 131);
      this.chb_Invoice.Name = "chb_Invoice";
      this.chb_Invoice.Size = new System.Drawing.Size(71, 17);
      this.chb_Invoice.TabIndex = 20;
      this.chb_Invoice.Text = "Фактура";
      this.chb_Invoice.UseVisualStyleBackColor = true;
      // 
      // lbl_Vat
      // 
      this.lbl_Vat.AutoSize = true;
      this.lbl_Vat.Location = new System.Drawing.Point(17, 54);
      this.lbl_Vat.Name = "lbl_Vat";
      this.lbl_Vat.Size = new System.Drawing.Size(32, 13);
      this.lbl_Vat.TabIndex = 12;
      this.lbl_Vat.Text = "ДДС";
      // 
      // pnl_Advance
      // 
      this.pnl_Advance.Controls.Add(this.lbl_TypeDiscount);
      this.pnl_Advance.Controls.Add(this.cbx_DiscountType);
      this.pnl_Advance.Controls.Add(this.lbl_Unit);
      this.pnl_Advance.Controls.Add(this.tbx_Unit);
      this.pnl_Advance.Controls.Add(this.lbl_Discount);
      this.pnl_Advance.Controls.Add(this.tbx_Discount);
      this.pnl_Advance.Controls.Add(this.lbl_Departament);
      this.pnl_Advance.Controls.Add(this.tbx_Departament);
      this.pnl_Advance.Location = new System.Drawing.Point(207, 19);
      this.pnl_Advance.Name = "pnl_Advance";
      this.pnl_Advance.Size = new System.Drawing.Size(211, 106);
      this.pnl_Advance.TabIndex = 19;
      // 
      // lbl_TypeDiscount
      // 
      this.lbl_TypeDiscount.AutoSize = true;
      this.lbl_TypeDiscount.Location = new System.Drawing.Point(3, 10);
      this.lbl_TypeDiscount.Name = "lbl_TypeDiscount";
      this.lbl_TypeDiscount.Size = new System.Drawing.Size(76, 13);
      this.lbl_TypeDiscount.TabIndex = 13;
      this.lbl_TypeDiscount.Text = "Тип отстъпка";
      // 
      // cbx_DiscountType
      // 
      this.cbx_DiscountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbx_DiscountType.FormattingEnabled = true;
      this.cbx_DiscountType.Items.AddRange(new object[] {
            "Без отстъпка",
            "% Надбавка",
            "% Отстъпка",
            "Ст. надбавка",
            "Ст. отстъпка"});
      this.cbx_DiscountType.Location = new System.Drawing.Point(81, 6);
      this.cbx_DiscountType.Name = "cbx_DiscountType";
      this.cbx_DiscountType.Size = new System.Drawing.Size(110, 21);
      this.cbx_DiscountType.TabIndex = 12;
      // 
      // lbl_Unit
      // 
      this.lbl_Unit.AutoSize = true;
      this.lbl_Unit.Location = new System.Drawing.Point(3, 86);
      this.lbl_Unit.Name = "lbl_Unit";
      this.lbl_Unit.Size = new System.Drawing.Size(50, 13);
      this.lbl_Unit.TabIndex = 10;
      this.lbl_Unit.Text = "Единица";
      // 
      // tbx_Unit
      // 
      this.tbx_Unit.Location = new System.Drawing.Point(81, 83);
      this.tbx_Unit.MaxLength = 6;
      this.tbx_Unit.Name = "tbx_Unit";
      this.tbx_Unit.Size = new System.Drawing.Size(110, 20);
      this.tbx_Unit.TabIndex = 11;
      // 
      // lbl_Discount
      // 
      this.lbl_Discount.AutoSize = true;
      this.lbl_Discount.Location = new System.Drawing.Point(3, 34);
      this.lbl_Discount.Name = "lbl_Discount";
      this.lbl_Discount.Size = new System.Drawing.Size(56, 13);
      this.lbl_Discount.TabIndex = 6;
      this.lbl_Discount.Text = "Отстъпка";
      // 
      // tbx_Discount
      // 
      this.tbx_Discount.Location = new System.Drawing.Point(81, 32);
      this.tbx_Discount.MaxLength = 10;
      this.tbx_Discount.Name = "tbx_Discount";
      this.tbx_Discount.Size = new System.Drawing.Size(110, 20);
      this.tbx_Discount.TabIndex = 7;
      this.tbx_Discount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DecimalRestrict_KeyPress);
      // 
      // lbl_Departament
      // 
      this.lbl_Departament.AutoSize = true;
      this.lbl_Departament.Location = new System.Drawing.Point(3, 61);
      this.lbl_Departament.Name = "lbl_Departament";
      this.lbl_Departament.Size = new System.Drawing.Size(76, 13);
      this.lbl_Departament.TabIndex = 8;
      this.lbl_Departament.Text = "Департамент";
      // 
      // tbx_Departament
      // 
      this.tbx_Departament.Location = new System.Drawing.Point(81, 58);
      this.tbx_Departament.MaxLength = 2;
      this.tbx_Departament.Name = "tbx_Departament";
      this.tbx_Departament.Size = new System.Drawing.Size(110, 20);
      this.tbx_Departament.TabIndex = 9;
      this.tbx_Departament.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumRestrict_KeyPress);
      // 
      // tbx_Vat
      // 
      this.tbx_Vat.Location = new System.Drawing.Point(84, 51);
      this.tbx_Vat.MaxLength = 1;
      this.tbx_Vat.Name = "tbx_Vat";
      this.tbx_Vat.Size = new System.Drawing.Size(100, 20);
      this.tbx_Vat.TabIndex = 13;
      this.tbx_Vat.Text = "1";
      this.tbx_Vat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumRestrict_KeyPress);
      // 
      // grb_Payment
      // 
      this.grb_Payment.Controls.Add(this.btn_AllVoid);
      this.grb_Payment.Controls.Add(this.btn_Pay);
      this.grb_Payment.Controls.Add(this.cbx_Payment);
      this.grb_Payment.Location = new System.Drawing.Point(20, 217);
      this.grb_Payment.Name = "grb_Payment";
      this.grb_Payment.Size = new System.Drawing.Size(173, 107);
      this.grb_Payment.TabIndex = 15;
      this.grb_Payment.TabStop = false;
      this.grb_Payment.Text = "Плащане";
      // 
      // btn_AllVoid
      // 
      this.btn_AllVoid.Location = new System.Drawing.Point(6, 73);
      this.btn_AllVoid.Name = "btn_AllVoid";
      this.btn_AllVoid.Size = new System.Drawing.Size(158, 23);
      this.btn_AllVoid.TabIndex = 16;
      this.btn_AllVoid.Text = "Анулирай";
      this.btn_AllVoid.UseVisualStyleBackColor = true;
      this.btn_AllVoid.Click += new System.EventHandler(this.btn_AllVoid_Click);
      // 
      // btn_Pay
      // 
      this.btn_Pay.Location = new System.Drawing.Point(6, 47);
      this.btn_Pay.Name = "btn_Pay";
      this.btn_Pay.Size = new System.Drawing.Size(158, 23);
      this.btn_Pay.TabIndex = 15;
      this.btn_Pay.Text = "Плати";
      this.btn_Pay.UseVisualStyleBackColor = true;
      this.btn_Pay.Click += new System.EventHandler(this.btn_Pay_Click);
      // 
      // cbx_Payment
      // 
      this.cbx_Payment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbx_Payment.FormattingEnabled = true;
      this.cbx_Payment.Items.AddRange(new object[] {
            "В брой",
            "Кредит",
            "Карта",
            "Чек",
            "Ваучер",
            "Купон"});
      this.cbx_Payment.Location = new System.Drawing.Point(6, 20);
      this.cbx_Payment.Name = "cbx_Payment";
      this.cbx_Payment.Size = new System.Drawing.Size(158, 21);
      this.cbx_Payment.TabIndex = 14;
      // 
      // chb_Advance
      // 
      this.chb_Advance.AutoSize = true;
      this.chb_Advance.Location = new System.Drawing.Point(213, 131);
      this.chb_Advance.Name = "chb_Advance";
      this.chb_Advance.Size = new System.Drawing.Size(159, 17);
      this.chb_Advance.TabIndex = 18;
      this.chb_Advance.Text = "Допълнителни параметри";
      this.chb_Advance.UseVisualStyleBackColor = true;
      this.chb_Advance.CheckedChanged += new System.EventHandler(this.chb_Advance_CheckedChanged);
      // 
      // chb_Print
      // 
      this.chb_Print.AutoSize = true;
      this.chb_Print.Location = new System.Drawing.Point(108, 131);
      this.chb_Print.Name = "chb_Print";
      this.chb_Print.Size = new System.Drawing.Size(76, 17);
      this.chb_Print.TabIndex = 17;
      this.chb_Print.Text = "Без печат";
      this.chb_Print.UseVisualStyleBackColor = true;
      // 
      // btn_Void
      // 
      this.btn_Void.Location = new System.Drawing.Point(20, 183);
      this.btn_Void.Name = "btn_Void";
      this.btn_Void.Size = new System.Drawing.Size(164, 23);
      this.btn_Void.TabIndex = 11;
      this.btn_Void.Text = "Корекция";
      this.btn_Void.UseVisualStyleBackColor = true;
      this.btn_Void.Click += new System.EventHandler(this.btn_Void_Click);
      // 
      // btn_Add
      // 
      this.btn_Add.Location = new System.Drawing.Point(20, 154);
      this.btn_Add.Name = "btn_Add";
      this.btn_Add.Size = new System.Drawing.Size(164, 23);
      this.btn_Add.TabIndex = 10;
      this.btn_Add.Text = "Добави";
      this.btn_Add.UseVisualStyleBackColor = true;
      this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
      // 
      // tbx_Quantity
      // 
      this.tbx_Quantity.Location = new System.Drawing.Point(84, 100);
      this.tbx_Quantity.MaxLength = 10;
      this.tbx_Quantity.Name = "tbx_Quantity";
      this.tbx_Quantity.Size = new System.Drawing.Size(100, 20);
      this.tbx_Quantity.TabIndex = 5;
      this.tbx_Quantity.Text = "1";
      this.tbx_Quantity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DecimalRestrict_KeyPress);
      // 
      // lbl_Quantity
      // 
      this.lbl_Quantity.AutoSize = true;
      this.lbl_Quantity.Location = new System.Drawing.Point(17, 102);
      this.lbl_Quantity.Name = "lbl_Quantity";
      this.lbl_Quantity.Size = new System.Drawing.Size(66, 13);
      this.lbl_Quantity.TabIndex = 4;
      this.lbl_Quantity.Text = "Количество";
      // 
      // tbx_Price
      // 
      this.tbx_Price.Location = new System.Drawing.Point(84, 76);
      this.tbx_Price.MaxLength = 10;
      this.tbx_Price.Name = "tbx_Price";
      this.tbx_Price.Size = new System.Drawing.Size(100, 20);
      this.tbx_Price.TabIndex = 3;
      this.tbx_Price.Text = "0.01";
      this.tbx_Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DecimalRestrict_KeyPress);
      // 
      // lbl_Price
      // 
      this.lbl_Price.AutoSize = true;
      this.lbl_Price.Location = new System.Drawing.Point(17, 78);
      this.lbl_Price.Name = "lbl_Price";
      this.lbl_Price.Size = new System.Drawing.Size(33, 13);
      this.lbl_Price.TabIndex = 2;
      this.lbl_Price.Text = "Цена";
      // 
      // tbx_Plu
      // 
      this.tbx_Plu.Location = new System.Drawing.Point(84, 26);
      this.tbx_Plu.MaxLength = 72;
      this.tbx_Plu.Name = "tbx_Plu";
      this.tbx_Plu.Size = new System.Drawing.Size(100, 20);
      this.tbx_Plu.TabIndex = 1;
      this.tbx_Plu.Text = "Продукт1";
      // 
      // lbl_PluName
      // 
      this.lbl_PluName.AutoSize = true;
      this.lbl_PluName.Location = new System.Drawing.Point(17, 28);
      this.lbl_PluName.Name = "lbl_PluName";
      this.lbl_PluName.Size = new System.Drawing.Size(49, 13);
      this.lbl_PluName.TabIndex = 0;
      this.lbl_PluName.Text = "Продукт";
      // 
      // btn_Exit
      // 
      this.btn_Exit.Location = new System.Drawing.Point(26, 330);
      this.btn_Exit.Name = "btn_Exit";
      this.btn_Exit.Size = new System.Drawing.Size(158, 23);
      this.btn_Exit.TabIndex = 17;
      this.btn_Exit.Text = "Изход";
      this.btn_Exit.UseVisualStyleBackColor = true;
      this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
      // 
      // Main_Form
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.ClientSize = new System.Drawing.Size(1008, 729);
      this.Controls.Add(this.pnl_Main);
      this.Controls.Add(this.pnl_Image);
      this.Controls.Add(this.pnl_Status);
      this.Icon = global::FP_Online_Shop.Properties.Resources.DatecsLogo;
      this.MinimumSize = new System.Drawing.Size(800, 600);
      this.Name = "Main_Form";
      this.Text = "Online Shop - Demo";
      this.pnl_Status.ResumeLayout(false);
      this.pnl_Status.PerformLayout();
      this.pnl_Image.ResumeLayout(false);
      this.pnl_Image.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBox_Main)).EndInit();
      this.pnl_Main.ResumeLayout(false);
      this.grb_Operator.ResumeLayout(false);
      this.grb_Operator.PerformLayout();
      this.grb_Connection.ResumeLayout(false);
      this.grb_Connection.PerformLayout();
      this.grb_Sell.ResumeLayout(false);
      this.grb_Sell.PerformLayout();
      this.grb_InfoPerson.ResumeLayout(false);
      this.grb_InfoPerson.PerformLayout();
      this.pnl_Advance.ResumeLayout(false);
      this.pnl_Advance.PerformLayout();
      this.grb_Payment.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.Panel pnl_Status;
    private System.Windows.Forms.Panel pnl_Image;
    private System.Windows.Forms.Panel pnl_Main;
    private System.Windows.Forms.Label lbl_ComPort;
    private System.Windows.Forms.Label lbl_Baudrate;
    private System.Windows.Forms.Button btn_State;
    private System.Windows.Forms.GroupBox grb_Connection;
    private System.Windows.Forms.GroupBox grb_Sell;
    private System.Windows.Forms.TextBox tbx_Departament;
    private System.Windows.Forms.Label lbl_Departament;
    private System.Windows.Forms.TextBox tbx_Discount;
    private System.Windows.Forms.Label lbl_Discount;
    private System.Windows.Forms.TextBox tbx_Quantity;
    private System.Windows.Forms.Label lbl_Quantity;
    private System.Windows.Forms.TextBox tbx_Price;
    private System.Windows.Forms.Label lbl_Price;
    private System.Windows.Forms.TextBox tbx_Plu;
    private System.Windows.Forms.Label lbl_PluName;
    private System.Windows.Forms.GroupBox grb_Payment;
    private System.Windows.Forms.Button btn_AllVoid;
    private System.Windows.Forms.Button btn_Pay;
    private System.Windows.Forms.ComboBox cbx_Payment;
    private System.Windows.Forms.Button btn_Void;
    private System.Windows.Forms.Button btn_Add;
    private System.Windows.Forms.CheckBox chb_Print;
    private System.Windows.Forms.PictureBox picBox_Main;
    private System.Windows.Forms.Panel pnl_Advance;
    private System.Windows.Forms.Label lbl_Unit;
    private System.Windows.Forms.TextBox tbx_Unit;
    private System.Windows.Forms.CheckBox chb_Advance;
    private System.Windows.Forms.GroupBox grb_Operator;
    private System.Windows.Forms.Button btn_CheckOper;
    private System.Windows.Forms.TextBox tbx_Password;
    private System.Windows.Forms.Label lbl_Operator;
    private System.Windows.Forms.Label lbl_Password;
    private System.Windows.Forms.TextBox tbx_Operator;
    private System.Windows.Forms.Label lbl_Status;
    private System.Windows.Forms.Button btn_LastDoc;
    private System.Windows.Forms.Label lbl_Vat;
    private System.Windows.Forms.TextBox tbx_Vat;
    private System.Windows.Forms.Label lbl_TypeDiscount;
    private System.Windows.Forms.ComboBox cbx_DiscountType;
    private System.Windows.Forms.CheckBox chb_Invoice;
    private System.Windows.Forms.GroupBox grb_InfoPerson;
    private System.Windows.Forms.Label lbl_Receiver;
    private System.Windows.Forms.Label lbl_Seller;
    private System.Windows.Forms.TextBox tbx_Receiver;
    private System.Windows.Forms.TextBox tbx_Seller;
    private System.Windows.Forms.TextBox tbx_Address1;
    private System.Windows.Forms.Label lbl_Buyer;
    private System.Windows.Forms.Label lbl_Address1;
    private System.Windows.Forms.TextBox tbx_Buyer;
    private System.Windows.Forms.Label lbl_TaxN;
    private System.Windows.Forms.TextBox tbx_TaxN;
    private System.Windows.Forms.Label lbl_VatN;
    private System.Windows.Forms.TextBox tbx_VatN;
    private System.Windows.Forms.Label lbl_TypeTaxN;
    private System.Windows.Forms.TextBox tbx_Address2;
    private System.Windows.Forms.ComboBox cbx_TypeTaxN;
    private System.Windows.Forms.ComboBox cbx_Baudrate;
    private System.Windows.Forms.ComboBox cbx_Port;
    private System.Windows.Forms.Button btn_Exit;
  }
}
