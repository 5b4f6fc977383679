/*
 * A modal screener-options dialog whose eight tabs collect signal type, holding periods, index,
 * market cap, industry, price range, risk, strength and dividend choices. The constructor fills
 * the industry list from the open Main form, restores earlier choices from the HKLM Options key,
 * and disables the market filters when Main reports an active market. Clicking OK writes the
 * choices back to that key and copies the three holding-period flags to the Settings key. The
 * getters expose those flags as last loaded or saved.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.Win32;
using ZedGraph;

namespace MilaTro
{
	public class Options : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabControl tabOptions;
		private System.Windows.Forms.TabPage Signal;
		private System.Windows.Forms.TabPage Price;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.TabPage Market;
		private System.Windows.Forms.TabPage Risk;
		private System.Windows.Forms.TabPage Dividend;
		private System.Windows.Forms.RadioButton optShorts;
		private System.Windows.Forms.RadioButton optLongs;
		private System.Windows.Forms.Label lblType;
		private System.Windows.Forms.Label lblMarket;
		private System.Windows.Forms.Label lblPrice;
		private System.Windows.Forms.Label lblRisk;
		private System.Windows.Forms.Label lblDividend;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblIndex;
		private System.Windows.Forms.ComboBox ddlMarketCap;
		private System.Windows.Forms.ComboBox ddlIndex;
		private System.Windows.Forms.ComboBox ddlPrice2;
		private System.Windows.Forms.Label lblPrice2;
		private System.Windows.Forms.Label lblPrice1;
		private System.Windows.Forms.ComboBox ddlPrice1;
		private System.Windows.Forms.RadioButton optModerate;
		private System.Windows.Forms.RadioButton optLow;
		private System.Windows.Forms.RadioButton optHigh;
		private System.Windows.Forms.RadioButton optYes;
		private System.Windows.Forms.RadioButton optNo;
		private System.Windows.Forms.RadioButton optAny;
		private System.Windows.Forms.TabPage Industry;
		private System.Windows.Forms.Label lblIndustry2;
		private System.Windows.Forms.ComboBox ddlIndustry;
		private System.Windows.Forms.Label lblIndustry;
		private System.Windows.Forms.TabPage Strength;
		private System.Windows.Forms.Label lblStrength2;
		private System.Windows.Forms.ComboBox ddlStrength;
		private System.Windows.Forms.Label lblStrength;
		private System.Windows.Forms.TabPage Investment;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox chkDT;
		private System.Windows.Forms.CheckBox chkST;
		private System.Windows.Forms.CheckBox chkLT;

		/// <summary>
		/// Defaults used when the registry cannot be read; the constructor and the OK handler
		/// overwrite them.
		/// </summary>
		protected bool bLTSignal = true;
		protected bool bSTSignal = true;
		protected bool bDTSignal = false;

		private System.Windows.Forms.ImageList ilTab;

		/// <summary>
		/// components owns ilTab, so disposing it releases the tab images.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Item order in the Index, MarketCap and Strength lists defines the integer stored in the
		/// registry, so reordering items changes what saved values mean.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Options));
			this.tabOptions = new System.Windows.Forms.TabControl();
			this.Signal = new System.Windows.Forms.TabPage();
			this.optAny = new System.Windows.Forms.RadioButton();
			this.lblType = new System.Windows.Forms.Label();
			this.optShorts = new System.Windows.Forms.RadioButton();
			this.optLongs = new System.Windows.Forms.RadioButton();
			this.Investment = new System.Windows.Forms.TabPage();
			this.chkDT = new System.Windows.Forms.CheckBox();
			this.chkST = new System.Windows.Forms.CheckBox();
			this.chkLT = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.Market = new System.Windows.Forms.TabPage();
			this.label1 = new System.Windows.Forms.Label();
			this.lblIndex = new System.Windows.Forms.Label();
			this.ddlMarketCap = new System.Windows.Forms.ComboBox();
			this.ddlIndex = new System.Windows.Forms.ComboBox();
			this.lblMarket = new System.Windows.Forms.Label();
			this.Industry = new System.Windows.Forms.TabPage();
			this.lblIndustry2 = new System.Windows.Forms.Label();
			this.ddlIndustry = new System.Windows.Forms.ComboBox();
			this.lblIndustry = new System.Windows.Forms.Label();
			this.Price = new System.Windows.Forms.TabPage();
			this.ddlPrice2 = new System.Windows.Forms.ComboBox();
			this.lblPrice2 = new System.Windows.Forms.Label();
			this.lblPrice1 = new System.Windows.Forms.Label();
			this.ddlPrice1 = new System.Windows.Forms.ComboBox();
			this.lblPrice = new System.Windows.Forms.Label();
			this.Risk = new System.Windows.Forms.TabPage();
			this.optHigh = new System.Windows.Forms.RadioButton();
			this.optModerate = new System.Windows.Forms.RadioButton();
			this.optLow = new System.Windows.Forms.RadioButton();
			this.lblRisk = new System.Windows.Forms.Label();
			this.Strength = new System.Windows.Forms.TabPage();
			this.lblStrength2 = new System.Windows.Forms.Label();
			this.ddlStrength = new System.Windows.Forms.ComboBox();
			this.lblStrength = new System.Windows.Forms.Label();
			this.Dividend = new System.Windows.Forms.TabPage();
			this.optYes = new System.Windows.Forms.RadioButton();
			this.optNo = new System.Windows.Forms.RadioButton();
			this.lblDividend = new System.Windows.Forms.Label();
			this.ilTab = new System.Windows.Forms.ImageList(this.components);
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.tabOptions.SuspendLayout();
			this.Signal.SuspendLayout();
			this.Investment.SuspendLayout();
			this.Market.SuspendLayout();
			this.Industry.SuspendLayout();
			this.Price.SuspendLayout();
			this.Risk.SuspendLayout();
			this.Strength.SuspendLayout();
			this.Dividend.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabOptions
			// 
			this.tabOptions.Controls.Add(this.Signal);
			this.tabOptions.Controls.Add(this.Investment);
			this.tabOptions.Controls.Add(this.Market);
			this.tabOptions.Controls.Add(this.Industry);
			this.tabOptions.Controls.Add(this.Price);
			this.tabOptions.Controls.Add(this.Risk);
			this.tabOptions.Controls.Add(this.Strength);
			this.tabOptions.Controls.Add(this.Dividend);
			this.tabOptions.ImageList = this.ilTab;
			this.tabOptions.Location = new System.Drawing.Point(5, 5);
			this.tabOptions.Multiline = true;
			this.tabOptions.Name = "tabOptions";
			this.tabOptions.SelectedIndex = 0;
			this.tabOptions.Size = new System.Drawing.Size(435, 225);
			this.tabOptions.TabIndex = 0;
			// 
			// Signal
			// 
			this.Signal.Controls.Add(this.optAny);
			this.Signal.Controls.Add(this.lblType);
			this.Signal.Controls.Add(this.optShorts);
			this.Signal.Controls.Add(this.optLongs);
			this.Signal.ImageIndex = 0;
			this.Signal.Location = new System.Drawing.Point(4, 42);
			this.Signal.Name = "Signal";
			this.Signal.Padding = new System.Windows.Forms.Padding(3);
			this.Signal.Size = new System.Drawing.Size(427, 179);
			this.Signal.TabIndex = 0;
			this.Signal.Text = "Signal";
			this.Signal.UseVisualStyleBackColor = true;
			// 
			// optAny
			// 
			this.optAny.AutoSize = true;
			this.optAny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optAny.Location = new System.Drawing.Point(154, 116);
			this.optAny.Name = "optAny";
			this.optAny.Size = new System.Drawing.Size(43, 17);
			this.optAny.TabIndex = 3;
			this.optAny.Text = "Any";
			this.optAny.UseVisualStyleBackColor = true;
			// 
			// lblType
			// 
			this.lblType.AutoSize = true;
			this.lblType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblType.Location = new System.Drawing.Point(10, 10);
			this.lblType.Name = "lblType";
			this.lblType.Size = new System.Drawing.Size(240, 13);
			this.lblType.TabIndex = 0;
			this.lblType.Text = "What type of Signal are you looking for?:";
			// 
			// optShorts
			// 
			this.optShorts.AutoSize = true;
			this.optShorts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optShorts.Location = new System.Drawing.Point(154, 91);
			this.optShorts.Name = "optShorts";
			this.optShorts.Size = new System.Drawing.Size(118, 17);
			this.optShorts.TabIndex = 2;
			this.optShorts.Text = "Shorts (Sell Signals)";
			this.optShorts.UseVisualStyleBackColor = true;
			// 
			// optLongs
			// 
			this.optLongs.AutoSize = true;
			this.optLongs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optLongs.Location = new System.Drawing.Point(154, 66);
			this.optLongs.Name = "optLongs";
			this.optLongs.Size = new System.Drawing.Size(118, 17);
			this.optLongs.TabIndex = 1;
			this.optLongs.Text = "Longs (Buy Signals)";
			this.optLongs.UseVisualStyleBackColor = true;
			// 
			// Investment
			// 
			this.Investment.Controls.Add(this.chkDT);
			this.Investment.Controls.Add(this.chkST);
			this.Investment.Controls.Add(this.chkLT);
			this.Investment.Controls.Add(this.label2);
			this.Investment.ImageIndex = 1;
			this.Investment.Location = new System.Drawing.Point(4, 42);
			this.Investment.Name = "Investment";
			this.Investment.Size = new System.Drawing.Size(427, 179);
			this.Investment.TabIndex = 7;
			this.Investment.Text = "Investment";
			this.Investment.UseVisualStyleBackColor = true;
			// 
			// chkDT
			// 
			this.chkDT.AutoSize = true;
			this.chkDT.Location = new System.Drawing.Point(174, 116);
			this.chkDT.Name = "chkDT";
			this.chkDT.Size = new System.Drawing.Size(76, 17);
			this.chkDT.TabIndex = 7;
			this.chkDT.Text = "Day-Trade";
			this.chkDT.UseVisualStyleBackColor = true;
			// 
			// chkST
			// 
			this.chkST.AutoSize = true;
			this.chkST.Location = new System.Drawing.Point(174, 91);
			this.chkST.Name = "chkST";
			this.chkST.Size = new System.Drawing.Size(78, 17);
			this.chkST.TabIndex = 6;
			this.chkST.Text = "Short-Term";
			this.chkST.UseVisualStyleBackColor = true;
			// 
			// chkLT
			// 
			this.chkLT.AutoSize = true;
			this.chkLT.Location = new System.Drawing.Point(174, 66);
			this.chkLT.Name = "chkLT";
			this.chkLT.Size = new System.Drawing.Size(77, 17);
			this.chkLT.TabIndex = 5;
			this.chkLT.Text = "Long-Term";
			this.chkLT.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(10, 10);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(277, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "What type of Investment(s) are you looking for?";
			// 
			// Market
			// 
			this.Market.Controls.Add(this.label1);
			this.Market.Controls.Add(this.lblIndex);
			this.Market.Controls.Add(this.ddlMarketCap);
			this.Market.Controls.Add(this.ddlIndex);
			this.Market.Controls.Add(this.lblMarket);
			this.Market.ImageIndex = 2;
			this.Market.Location = new System.Drawing.Point(4, 42);
			this.Market.Name = "Market";
			this.Market.Size = new System.Drawing.Size(427, 179);
			this.Market.TabIndex = 2;
			this.Market.Text = "Market";
			this.Market.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(78, 111);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Market Cap:";
			// 
			// lblIndex
			// 
			this.lblIndex.AutoSize = true;
			this.lblIndex.Location = new System.Drawing.Point(78, 76);
			this.lblIndex.Name = "lblIndex";
			this.lblIndex.Size = new System.Drawing.Size(36, 13);
			this.lblIndex.TabIndex = 0;
			this.lblIndex.Text = "Index:";
			// 
			// ddlMarketCap
			// 
			this.ddlMarketCap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlMarketCap.FormattingEnabled = true;
			this.ddlMarketCap.Items.AddRange(new object[] {
            "Any",
            "Nano Cap",
            "Micro Cap",
            "Small Cap",
            "Mid Cap",
            "Large Cap",
            "Mega Cap"});
			this.ddlMarketCap.Location = new System.Drawing.Point(148, 106);
			this.ddlMarketCap.Name = "ddlMarketCap";
			this.ddlMarketCap.Size = new System.Drawing.Size(200, 21);
			this.ddlMarketCap.TabIndex = 8;
			// 
			// ddlIndex
			// 
			this.ddlIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlIndex.FormattingEnabled = true;
			this.ddlIndex.Items.AddRange(new object[] {
            "Any",
            "Dow Jones Industrials",
            "Dow Jones Transportation",
            "Dow Jones Utilities",
            "S&P 500",
            "S&P 400 MidCap",
            "S&P 600 SmallCap"});
			this.ddlIndex.Location = new System.Drawing.Point(148, 71);
			this.ddlIndex.Name = "ddlIndex";
			this.ddlIndex.Size = new System.Drawing.Size(200, 21);
			this.ddlIndex.TabIndex = 7;
			// 
			// lblMarket
			// 
			this.lblMarket.AutoSize = true;
			this.lblMarket.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMarket.Location = new System.Drawing.Point(10, 10);
			this.lblMarket.Name = "lblMarket";
			this.lblMarket.Size = new System.Drawing.Size(235, 13);
			this.lblMarket.TabIndex = 0;
			this.lblMarket.Text = "What Market would you like to Screen?:";
			// 
			// Industry
			// 
			this.Industry.Controls.Add(this.lblIndustry2);
			this.Industry.Controls.Add(this.ddlIndustry);
			this.Industry.Controls.Add(this.lblIndustry);
			this.Industry.ImageIndex = 3;
			this.Industry.Location = new System.Drawing.Point(4, 42);
			this.Industry.Name = "Industry";
			this.Industry.Size = new System.Drawing.Size(427, 179);
			this.Industry.TabIndex = 6;
			this.Industry.Text = "Industry";
			this.Industry.UseVisualStyleBackColor = true;
			// 
			// lblIndustry2
			// 
			this.lblIndustry2.AutoSize = true;
			this.lblIndustry2.Location = new System.Drawing.Point(10, 81);
			this.lblIndustry2.Name = "lblIndustry2";
			this.lblIndustry2.Size = new System.Drawing.Size(47, 13);
			this.lblIndustry2.TabIndex = 0;
			this.lblIndustry2.Text = "Industry:";
			// 
			// ddlIndustry
			// 
			this.ddlIndustry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlIndustry.FormattingEnabled = true;
			this.ddlIndustry.Location = new System.Drawing.Point(15, 96);
			this.ddlIndustry.Name = "ddlIndustry";
			this.ddlIndustry.Size = new System.Drawing.Size(400, 21);
			this.ddlIndustry.TabIndex = 9;
			// 
			// lblIndustry
			// 
			this.lblIndustry.AutoSize = true;
			this.lblIndustry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIndustry.Location = new System.Drawing.Point(10, 10);
			this.lblIndustry.Name = "lblIndustry";
			this.lblIndustry.Size = new System.Drawing.Size(241, 13);
			this.lblIndustry.TabIndex = 0;
			this.lblIndustry.Text = "What Industry would you like to Screen?:";
			// 
			// Price
			// 
			this.Price.Controls.Add(this.ddlPrice2);
			this.Price.Controls.Add(this.lblPrice2);
			this.Price.Controls.Add(this.lblPrice1);
			this.Price.Controls.Add(this.ddlPrice1);
			this.Price.Controls.Add(this.lblPrice);
			this.Price.ImageIndex = 4;
			this.Price.Location = new System.Drawing.Point(4, 42);
			this.Price.Name = "Price";
			this.Price.Padding = new System.Windows.Forms.Padding(3);
			this.Price.Size = new System.Drawing.Size(427, 179);
			this.Price.TabIndex = 1;
			this.Price.Text = "Price";
			this.Price.UseVisualStyleBackColor = true;
			// 
			// ddlPrice2
			// 
			this.ddlPrice2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlPrice2.FormattingEnabled = true;
			this.ddlPrice2.Items.AddRange(new object[] {
            "Any",
            "1",
            "5",
            "10",
            "15",
            "20",
            "25",
            "30",
            "40",
            "50",
            "75",
            "100"});
			this.ddlPrice2.Location = new System.Drawing.Point(182, 105);
			this.ddlPrice2.Name = "ddlPrice2";
			this.ddlPrice2.Size = new System.Drawing.Size(100, 21);
			this.ddlPrice2.TabIndex = 11;
			// 
			// lblPrice2
			// 
			this.lblPrice2.AutoSize = true;
			this.lblPrice2.Location = new System.Drawing.Point(145, 111);
			this.lblPrice2.Name = "lblPrice2";
			this.lblPrice2.Size = new System.Drawing.Size(23, 13);
			this.lblPrice2.TabIndex = 0;
			this.lblPrice2.Text = "To:";
			// 
			// lblPrice1
			// 
			this.lblPrice1.AutoSize = true;
			this.lblPrice1.Location = new System.Drawing.Point(145, 76);
			this.lblPrice1.Name = "lblPrice1";
			this.lblPrice1.Size = new System.Drawing.Size(33, 13);
			this.lblPrice1.TabIndex = 0;
			this.lblPrice1.Text = "From:";
			// 
			// ddlPrice1
			// 
			this.ddlPrice1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlPrice1.FormattingEnabled = true;
			this.ddlPrice1.Items.AddRange(new object[] {
            "Any",
            "0",
            "1",
            "5",
            "10",
            "15",
            "20",
            "25",
            "30",
            "40",
            "50",
            "75",
            "100"});
			this.ddlPrice1.Location = new System.Drawing.Point(182, 70);
			this.ddlPrice1.Name = "ddlPrice1";
			this.ddlPrice1.Size = new System.Drawing.Size(100, 21);
			this.ddlPrice1.TabIndex = 10;
			// 
			// lblPrice
			// 
			this.lblPrice.AutoSize = true;
			this.lblPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPrice.Location = new System.Drawing.Point(10, 10);
			this.lblPrice.Name = "lblPrice";
			this.lblPrice.Size = new System.Drawing.Size(163, 13);
			this.lblPrice.TabIndex = 0;
			this.lblPrice.Text = "What is your Price Range?:";
			// 
			// Risk
			// 
			this.Risk.Controls.Add(this.optHigh);
			this.Risk.Controls.Add(this.optModerate);
			this.Risk.Controls.Add(this.optLow);
			this.Risk.Controls.Add(this.lblRisk);
			this.Risk.ImageIndex = 5;
			this.Risk.Location = new System.Drawing.Point(4, 42);
			this.Risk.Name = "Risk";
			this.Risk.Size = new System.Drawing.Size(427, 179);
			this.Risk.TabIndex = 3;
			this.Risk.Text = "Risk";
			this.Risk.UseVisualStyleBackColor = true;
			// 
			// optHigh
			// 
			this.optHigh.AutoSize = true;
			this.optHigh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optHigh.Location = new System.Drawing.Point(178, 116);
			this.optHigh.Name = "optHigh";
			this.optHigh.Size = new System.Drawing.Size(47, 17);
			this.optHigh.TabIndex = 14;
			this.optHigh.Text = "High";
			this.optHigh.UseVisualStyleBackColor = true;
			// 
			// optModerate
			// 
			this.optModerate.AutoSize = true;
			this.optModerate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optModerate.Location = new System.Drawing.Point(178, 91);
			this.optModerate.Name = "optModerate";
			this.optModerate.Size = new System.Drawing.Size(70, 17);
			this.optModerate.TabIndex = 13;
			this.optModerate.Text = "Moderate";
			this.optModerate.UseVisualStyleBackColor = true;
			// 
			// optLow
			// 
			this.optLow.AutoSize = true;
			this.optLow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optLow.Location = new System.Drawing.Point(178, 66);
			this.optLow.Name = "optLow";
			this.optLow.Size = new System.Drawing.Size(45, 17);
			this.optLow.TabIndex = 12;
			this.optLow.Text = "Low";
			this.optLow.UseVisualStyleBackColor = true;
			// 
			// lblRisk
			// 
			this.lblRisk.AutoSize = true;
			this.lblRisk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRisk.Location = new System.Drawing.Point(10, 10);
			this.lblRisk.Name = "lblRisk";
			this.lblRisk.Size = new System.Drawing.Size(235, 13);
			this.lblRisk.TabIndex = 0;
			this.lblRisk.Text = "How much Risk are you willing to take?:";
			// 
			// Strength
			// 
			this.Strength.Controls.Add(this.lblStrength2);
			this.Strength.Controls.Add(this.ddlStrength);
			this.Strength.Controls.Add(this.lblStrength);
			this.Strength.ImageIndex = 6;
			this.Strength.Location = new System.Drawing.Point(4, 42);
			this.Strength.Name = "Strength";
			this.Strength.Size = new System.Drawing.Size(427, 179);
			this.Strength.TabIndex = 5;
			this.Strength.Text = "Strength";
			this.Strength.UseVisualStyleBackColor = true;
			// 
			// lblStrength2
			// 
			this.lblStrength2.AutoSize = true;
			this.lblStrength2.Location = new System.Drawing.Point(108, 94);
			this.lblStrength2.Name = "lblStrength2";
			this.lblStrength2.Size = new System.Drawing.Size(50, 13);
			this.lblStrength2.TabIndex = 0;
			this.lblStrength2.Text = "Strength:";
			// 
			// ddlStrength
			// 
			this.ddlStrength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlStrength.FormattingEnabled = true;
			this.ddlStrength.Items.AddRange(new object[] {
            "Any",
            "Strong",
            "Average",
            "Weak"});
			this.ddlStrength.Location = new System.Drawing.Point(168, 89);
			this.ddlStrength.Name = "ddlStrength";
			this.ddlStrength.Size = new System.Drawing.Size(150, 21);
			this.ddlStrength.TabIndex = 15;
			// 
			// lblStrength
			// 
			this.lblStrength.AutoSize = true;
			this.lblStrength.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStrength.Location = new System.Drawing.Point(10, 10);
			this.lblStrength.Name = "lblStrength";
			this.lblStrength.Size = new System.Drawing.Size(280, 13);
			this.lblStrength.TabIndex = 0;
			this.lblStrength.Text = "How Strong do you want your Investment to be?";
			// 
			// Dividend
			// 
			this.Dividend.Controls.Add(this.optYes);
			this.Dividend.Controls.Add(this.optNo);
			this.Dividend.Controls.Add(this.lblDividend);
			this.Dividend.ImageIndex = 7;
			this.Dividend.Location = new System.Drawing.Point(4, 42);
			this.Dividend.Name = "Dividend";
			this.Dividend.Size = new System.Drawing.Size(427, 179);
			this.Dividend.TabIndex = 4;
			this.Dividend.Text = "Dividend";
			this.Dividend.UseVisualStyleBackColor = true;
			// 
			// optYes
			// 
			this.optYes.AutoSize = true;
			this.optYes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optYes.Location = new System.Drawing.Point(176, 78);
			this.optYes.Name = "optYes";
			this.optYes.Size = new System.Drawing.Size(43, 17);
			this.optYes.TabIndex = 16;
			this.optYes.Text = "Yes";
			this.optYes.UseVisualStyleBackColor = true;
			// 
			// optNo
			// 
			this.optNo.AutoSize = true;
			this.optNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.optNo.Location = new System.Drawing.Point(176, 103);
			this.optNo.Name = "optNo";
			this.optNo.Size = new System.Drawing.Size(75, 17);
			this.optNo.TabIndex = 17;
			this.optNo.Text = "Don\'t Care";
			this.optNo.UseVisualStyleBackColor = true;
			// 
			// lblDividend
			// 
			this.lblDividend.AutoSize = true;
			this.lblDividend.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDividend.Location = new System.Drawing.Point(10, 10);
			this.lblDividend.Name = "lblDividend";
			this.lblDividend.Size = new System.Drawing.Size(265, 13);
			this.lblDividend.TabIndex = 0;
			this.lblDividend.Text = "Would you like to receive a Stock Dividend?:";
			// 
			// ilTab
			// 
			this.ilTab.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTab.ImageStream")));
			this.ilTab.TransparentColor = System.Drawing.Color.Transparent;
			this.ilTab.Images.SetKeyName(0, "signals.png");
			this.ilTab.Images.SetKeyName(1, "investment.png");
			this.ilTab.Images.SetKeyName(2, "market.png");
			this.ilTab.Images.SetKeyName(3, "industry.png");
			this.ilTab.Images.SetKeyName(4, "price.png");
			this.ilTab.Images.SetKeyName(5, "risk.png");
			this.ilTab.Images.SetKeyName(6, "strength.png");
			this.ilTab.Images.SetKeyName(7, "dividend.png");
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
			this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCancel.Location = new System.Drawing.Point(355, 235);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 25);
			this.btnCancel.TabIndex = 19;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
			this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOK.Location = new System.Drawing.Point(270, 235);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 25);
			this.btnOK.TabIndex = 18;
			this.btnOK.Text = "OK";
			this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// Options
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(444, 268);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.tabOptions);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Options";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Screener Options";
			this.tabOptions.ResumeLayout(false);
			this.Signal.ResumeLayout(false);
			this.Signal.PerformLayout();
			this.Investment.ResumeLayout(false);
			this.Investment.PerformLayout();
			this.Market.ResumeLayout(false);
			this.Market.PerformLayout();
			this.Industry.ResumeLayout(false);
			this.Industry.PerformLayout();
			this.Price.ResumeLayout(false);
			this.Price.PerformLayout();
			this.Risk.ResumeLayout(false);
			this.Risk.PerformLayout();
			this.Strength.ResumeLayout(false);
			this.Strength.PerformLayout();
			this.Dividend.ResumeLayout(false);
			this.Dividend.PerformLayout();
			this.ResumeLayout(false);
		}

		public Options()
		{
			InitializeComponent();

			// Requires an open form named Main; otherwise frmMain is null and the next call
			// throws.
			Main frmMain = (Main)Application.OpenForms["Main"];
			ArrayList Industries = frmMain.GetIndustries();
			string sMarket = frmMain.GetActiveMarket();

			// "Any" sits at index 0, ahead of the industries, which the Any check when restoring
			// relies on.
			ddlIndustry.Items.Clear();
			ddlIndustry.Items.Add("Any");

			foreach(string Industry in Industries)
			{
				ddlIndustry.Items.Add(Industry);
			}

			//Load Registry...
			RegistryKey regkey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\MilaTro\\Options");
			// If the key is absent, creation is attempted; a failure leaves regkey null and every
			// control at its designer default.
			if (regkey == null)
				try { regkey = Registry.LocalMachine.CreateSubKey("SOFTWARE\\MilaTro\\Options"); } catch (Exception) { }

			if (regkey != null)
			{
				try
				{
					// Any exception in this block, such as a cast failing on a value that is not a
					// DWORD or an out-of-range index, skips all later assignments while keeping
					// earlier ones.
					int nType = Convert.ToInt32(regkey.GetValue("Type", 0));
					int nIndex = (int)regkey.GetValue("Index", 0);
					int nMarketCap = (int)regkey.GetValue("MarketCap", 0);
					string sIndustry = regkey.GetValue("Industry", "Any").ToString();
					string sPrice1 = regkey.GetValue("Price1", "Any").ToString();
					string sPrice2 = regkey.GetValue("Price2", "Any").ToString();
					int nRisk = (int)regkey.GetValue("Risk", 2);
					int nStrength = (int)regkey.GetValue("Strength", 0);
					int nDividend = (int)regkey.GetValue("Dividend", 0);

					bLTSignal = Convert.ToBoolean((int)regkey.GetValue("LTSignal", 1));
					bSTSignal = Convert.ToBoolean((int)regkey.GetValue("STSignal", 1));
					bDTSignal = Convert.ToBoolean((int)regkey.GetValue("DTSignal", 0));

					chkLT.Checked = bLTSignal;
					chkST.Checked = bSTSignal;
					chkDT.Checked = bDTSignal;
					
					// 0 selects longs, 1 shorts, any other value Any, mirroring the encoding in
					// the OK handler.
					if (nType == 0)
						optLongs.Checked = true;
					else if (nType == 1)
						optShorts.Checked = true;
					else
						optAny.Checked = true;
					
					ddlIndex.SelectedIndex = nIndex;
					ddlMarketCap.SelectedIndex = nMarketCap;

					// FindString does a case-insensitive prefix match and returns -1 when nothing
					// matches, which leaves the list with no selection.
					if (string.Compare(sIndustry, "Any", true) == 0)
						ddlIndustry.SelectedIndex = 0;
					else
						ddlIndustry.SelectedIndex = ddlIndustry.FindString(sIndustry);

					// First match wins, so a stored "1" selects index 2 ("1") rather than "10" or
					// "100", because "1" precedes them in the list.
					ddlPrice1.SelectedIndex = ddlPrice1.FindString(sPrice1);
					ddlPrice2.SelectedIndex = ddlPrice2.FindString(sPrice2);

					// The default of 2 restores High when no value is stored.
					if (nRisk == 0)
						optLow.Checked = true;
					else if (nRisk == 1)
						optModerate.Checked = true;
					else
						optHigh.Checked = true;

					ddlStrength.SelectedIndex = nStrength;

					// Only a stored 1 means Yes; any other value selects Don't Care.
					if (nDividend == 1)
						optYes.Checked = true;
					else
						optNo.Checked = true;
				}
				catch(Exception)
				{
				}
				finally
				{
					// Runs even after a swallowed exception, so the key is always closed.
					regkey.Close();
				}
			}

			// The lists are disabled, but their restored values are still saved when OK is
			// clicked.
			if (!string.IsNullOrEmpty(sMarket))
			{
				ddlIndex.Enabled = false;
				ddlMarketCap.Enabled = false;
				ddlIndustry.Enabled = false;
			}
		}

		/// <summary>
		/// Positions follow the order tabs were added: 0 Signal, 1 Investment, 2 Market, 3
		/// Industry, 4 Price, 5 Risk, 6 Strength, 7 Dividend.
		/// </summary>
		public void SetTab(int nIndex)
		{
			tabOptions.SelectTab(nIndex);
		}

		public bool GetLTSignal()
		{
			return bLTSignal;
		}

		public bool GetSTSignal()
		{
			return bSTSignal;
		}

		public bool GetDTSignal()
		{
			return bDTSignal;
		}

		/// <summary>
		/// Errors are swallowed, so the dialog still returns OK even when nothing was saved.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			//Save Registry
			RegistryKey regkey1 = null;
			// CreateSubKey opens the key if it exists; if it fails, nothing is saved and the three
			// flags keep their earlier values.
			try { regkey1 = Registry.LocalMachine.CreateSubKey("SOFTWARE\\MilaTro\\Options"); } catch (Exception) { }
			if (regkey1 != null)
			{
				try
				{
					// Fallbacks match the constructor's defaults.
					int nType = 0;
					int nIndex = 0;
					int nMarketCap = 0;
					string sIndustry = "Any";
					string sPrice1 = "Any";
					string sPrice2 = "Any";
					int nRisk = 2;
					int nStrength = 0;
					int nDividend = 0;

					if (optLongs.Checked)
						nType = 0;
					else if (optShorts.Checked)
						nType = 1;
					else
						nType = 2;

					// The flags are updated before any write, so the getters reflect the user's
					// choice even if a later SetValue throws.
					bLTSignal = chkLT.Checked;
					bSTSignal = chkST.Checked;
					bDTSignal = chkDT.Checked;

					// A list with no selection stores -1, which the constructor later assigns back
					// as no selection.
					nIndex = ddlIndex.SelectedIndex;
					nMarketCap = ddlMarketCap.SelectedIndex;
					// A list with no selection, such as a stored industry that the market's list
					// lacks, keeps "Any".
					if (ddlIndustry.SelectedIndex >= 0)
						sIndustry = ddlIndustry.Items[ddlIndustry.SelectedIndex].ToString();
					if (ddlPrice1.SelectedIndex >= 0)
						sPrice1 = ddlPrice1.Items[ddlPrice1.SelectedIndex].ToString();
					if (ddlPrice2.SelectedIndex >= 0)
						sPrice2 = ddlPrice2.Items[ddlPrice2.SelectedIndex].ToString();

					if(optLow.Checked)
						nRisk = 0;
					else if(optModerate.Checked)
						nRisk = 1;
					else
						nRisk = 2;

					nStrength = ddlStrength.SelectedIndex;

					if (optYes.Checked)
						nDividend = 1;
					else
						nDividend = 0;

					// An exception at any write leaves the values after it unchanged.
					regkey1.SetValue("Type", nType);
					regkey1.SetValue("Index", nIndex);
					regkey1.SetValue("MarketCap", nMarketCap);
					regkey1.SetValue("Industry", sIndustry);
					regkey1.SetValue("Price1", sPrice1);
					regkey1.SetValue("Price2", sPrice2);
					regkey1.SetValue("Risk", nRisk);
					regkey1.SetValue("Strength", nStrength);
					regkey1.SetValue("Dividend", nDividend);
					// Booleans are stored as 0/1 DWORDs, matching the constructor's int cast
					// followed by Convert.ToBoolean.
					regkey1.SetValue("LTSignal", Convert.ToInt32(chkLT.Checked));
					regkey1.SetValue("STSignal", Convert.ToInt32(chkST.Checked));
					regkey1.SetValue("DTSignal", Convert.ToInt32(chkDT.Checked));
				}
				catch(Exception)
				{
					//Some error took place...
				}			
				finally
				{
					regkey1.Close();
				}

				// Reached only when the Options key was opened, since it sits inside that branch.
				try { regkey1 = Registry.LocalMachine.CreateSubKey("SOFTWARE\\MilaTro\\Settings"); } catch (Exception) { regkey1 = null; }
				if (regkey1 != null)
				{
					try
					{
						regkey1.SetValue("LTSignal", Convert.ToInt32(chkLT.Checked));
						regkey1.SetValue("STSignal", Convert.ToInt32(chkST.Checked));
						regkey1.SetValue("DTSignal", Convert.ToInt32(chkDT.Checked));
					}
					catch(Exception)
					{
						//Some error took place...
					}			
					finally
					{
						regkey1.Close();
					}
				}
			}
		}
	}
}
