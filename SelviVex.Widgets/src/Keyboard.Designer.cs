using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace SelviVex.Widgets
{
    partial class Keyboard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        private CustomLabel lblValue;
        private CustomLabel lblPassword;
        private CustomButton btnKeyPeriod;
        private CustomButton btnKeyCancel;
        private CustomButton btnKeySpace;
        private CustomButton btnKeySlash;
        private CustomButton btnKeyM;
        private CustomButton btnKeyN;
        private CustomButton btnKeyB;
        private CustomButton btnKeyV;
        private CustomButton btnKeyC;
        private CustomButton btnKeyX;
        private CustomButton btnKeyZ;
        private CustomButton btnKeyDDot;
        private CustomButton btnKeyL;
        private CustomButton btnKeyK;
        private CustomButton btnKeyJ;
        private CustomButton btnKeyH;
        private CustomButton btnKeyG;
        private CustomButton btnKeyF;
        private CustomButton btnKeyD;
        private CustomButton btnKeyS;
        private CustomButton btnKeyA;
        private CustomButton btnKeyP;
        private CustomButton btnKeyO;
        private CustomButton btnKeyI;
        private CustomButton btnKeyU;
        private CustomButton btnKeyY;
        private CustomButton btnKeyT;
        private CustomButton btnKeyR;
        private CustomButton btnKeyE;
        private CustomButton btnKeyW;
        private CustomButton btnKeyQ;
        private CustomButton btnKeyClear;
        private CustomButton btnKey0;
        private CustomButton btnKeyBackSpace;
        private CustomButton btnKey9;
        private CustomButton btnKey8;
        private CustomButton btnKey7;
        private CustomButton btnKey6;
        private CustomButton btnKey5;
        private CustomButton btnKey4;
        private CustomButton btnKeyEnter;
        private CustomButton btnKey3;
        private CustomButton btnKey2;
        private CustomButton btnKey1;
        private SelviVex.Widgets.CustomPanel pnlKeys;
        private SelviVex.Widgets.CustomButton btnKeyComma;
        private SelviVex.Widgets.CustomButton btnKeyShift;
        private CustomButton btnKeyUnderscore;
        private CustomButton btnPlus;
        private CustomButton button4;
        private CustomButton btnKeyÑ;
        private CustomButton btnKeyCapslock;
        private CustomButton btnKeySColon;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Keyboard));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlKeys = new SelviVex.Widgets.CustomPanel();
            this.btnKeyEnter = new SelviVex.Widgets.CustomButton();
            this.btnPlus = new SelviVex.Widgets.CustomButton();
            this.button4 = new SelviVex.Widgets.CustomButton();
            this.btnKeyComma = new SelviVex.Widgets.CustomButton();
            this.btnKeyCapslock = new SelviVex.Widgets.CustomButton();
            this.btnKeyShift = new SelviVex.Widgets.CustomButton();
            this.btnKeyPeriod = new SelviVex.Widgets.CustomButton();
            this.btnKeyQ = new SelviVex.Widgets.CustomButton();
            this.btnKeyCancel = new SelviVex.Widgets.CustomButton();
            this.btnKey1 = new SelviVex.Widgets.CustomButton();
            this.btnKeySpace = new SelviVex.Widgets.CustomButton();
            this.btnKey2 = new SelviVex.Widgets.CustomButton();
            this.btnKeySlash = new SelviVex.Widgets.CustomButton();
            this.btnKey3 = new SelviVex.Widgets.CustomButton();
            this.btnKeyUnderscore = new SelviVex.Widgets.CustomButton();
            this.btnKey4 = new SelviVex.Widgets.CustomButton();
            this.btnKeyM = new SelviVex.Widgets.CustomButton();
            this.btnKey5 = new SelviVex.Widgets.CustomButton();
            this.btnKeyN = new SelviVex.Widgets.CustomButton();
            this.btnKey6 = new SelviVex.Widgets.CustomButton();
            this.btnKeyB = new SelviVex.Widgets.CustomButton();
            this.btnKey7 = new SelviVex.Widgets.CustomButton();
            this.btnKeyV = new SelviVex.Widgets.CustomButton();
            this.btnKey8 = new SelviVex.Widgets.CustomButton();
            this.btnKeyC = new SelviVex.Widgets.CustomButton();
            this.btnKey9 = new SelviVex.Widgets.CustomButton();
            this.btnKeyX = new SelviVex.Widgets.CustomButton();
            this.btnKeyBackSpace = new SelviVex.Widgets.CustomButton();
            this.btnKeyZ = new SelviVex.Widgets.CustomButton();
            this.btnKey0 = new SelviVex.Widgets.CustomButton();
            this.btnKeyÑ = new SelviVex.Widgets.CustomButton();
            this.btnKeySColon = new SelviVex.Widgets.CustomButton();
            this.btnKeyDDot = new SelviVex.Widgets.CustomButton();
            this.btnKeyClear = new SelviVex.Widgets.CustomButton();
            this.btnKeyL = new SelviVex.Widgets.CustomButton();
            this.btnKeyW = new SelviVex.Widgets.CustomButton();
            this.btnKeyK = new SelviVex.Widgets.CustomButton();
            this.btnKeyE = new SelviVex.Widgets.CustomButton();
            this.btnKeyJ = new SelviVex.Widgets.CustomButton();
            this.btnKeyR = new SelviVex.Widgets.CustomButton();
            this.btnKeyH = new SelviVex.Widgets.CustomButton();
            this.btnKeyT = new SelviVex.Widgets.CustomButton();
            this.btnKeyG = new SelviVex.Widgets.CustomButton();
            this.btnKeyY = new SelviVex.Widgets.CustomButton();
            this.btnKeyF = new SelviVex.Widgets.CustomButton();
            this.btnKeyU = new SelviVex.Widgets.CustomButton();
            this.btnKeyD = new SelviVex.Widgets.CustomButton();
            this.btnKeyI = new SelviVex.Widgets.CustomButton();
            this.btnKeyS = new SelviVex.Widgets.CustomButton();
            this.btnKeyO = new SelviVex.Widgets.CustomButton();
            this.btnKeyA = new SelviVex.Widgets.CustomButton();
            this.btnKeyP = new SelviVex.Widgets.CustomButton();
            this.lblValue = new SelviVex.Widgets.CustomLabel();
            this.lblPassword = new SelviVex.Widgets.CustomLabel();
            this.contextMenuStrip1.SuspendLayout();
            this.pnlKeys.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // copyToolStripMenuItem
            // 
            resources.ApplyResources(this.copyToolStripMenuItem, "copyToolStripMenuItem");
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            resources.ApplyResources(this.pasteToolStripMenuItem, "pasteToolStripMenuItem");
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // pnlKeys
            // 
            resources.ApplyResources(this.pnlKeys, "pnlKeys");
            this.pnlKeys.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlKeys.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlKeys.Controls.Add(this.btnKeyEnter);
            this.pnlKeys.Controls.Add(this.btnPlus);
            this.pnlKeys.Controls.Add(this.button4);
            this.pnlKeys.Controls.Add(this.btnKeyComma);
            this.pnlKeys.Controls.Add(this.btnKeyCapslock);
            this.pnlKeys.Controls.Add(this.btnKeyShift);
            this.pnlKeys.Controls.Add(this.btnKeyPeriod);
            this.pnlKeys.Controls.Add(this.btnKeyQ);
            this.pnlKeys.Controls.Add(this.btnKeyCancel);
            this.pnlKeys.Controls.Add(this.btnKey1);
            this.pnlKeys.Controls.Add(this.btnKeySpace);
            this.pnlKeys.Controls.Add(this.btnKey2);
            this.pnlKeys.Controls.Add(this.btnKeySlash);
            this.pnlKeys.Controls.Add(this.btnKey3);
            this.pnlKeys.Controls.Add(this.btnKeyUnderscore);
            this.pnlKeys.Controls.Add(this.btnKey4);
            this.pnlKeys.Controls.Add(this.btnKeyM);
            this.pnlKeys.Controls.Add(this.btnKey5);
            this.pnlKeys.Controls.Add(this.btnKeyN);
            this.pnlKeys.Controls.Add(this.btnKey6);
            this.pnlKeys.Controls.Add(this.btnKeyB);
            this.pnlKeys.Controls.Add(this.btnKey7);
            this.pnlKeys.Controls.Add(this.btnKeyV);
            this.pnlKeys.Controls.Add(this.btnKey8);
            this.pnlKeys.Controls.Add(this.btnKeyC);
            this.pnlKeys.Controls.Add(this.btnKey9);
            this.pnlKeys.Controls.Add(this.btnKeyX);
            this.pnlKeys.Controls.Add(this.btnKeyBackSpace);
            this.pnlKeys.Controls.Add(this.btnKeyZ);
            this.pnlKeys.Controls.Add(this.btnKey0);
            this.pnlKeys.Controls.Add(this.btnKeyÑ);
            this.pnlKeys.Controls.Add(this.btnKeySColon);
            this.pnlKeys.Controls.Add(this.btnKeyDDot);
            this.pnlKeys.Controls.Add(this.btnKeyClear);
            this.pnlKeys.Controls.Add(this.btnKeyL);
            this.pnlKeys.Controls.Add(this.btnKeyW);
            this.pnlKeys.Controls.Add(this.btnKeyK);
            this.pnlKeys.Controls.Add(this.btnKeyE);
            this.pnlKeys.Controls.Add(this.btnKeyJ);
            this.pnlKeys.Controls.Add(this.btnKeyR);
            this.pnlKeys.Controls.Add(this.btnKeyH);
            this.pnlKeys.Controls.Add(this.btnKeyT);
            this.pnlKeys.Controls.Add(this.btnKeyG);
            this.pnlKeys.Controls.Add(this.btnKeyY);
            this.pnlKeys.Controls.Add(this.btnKeyF);
            this.pnlKeys.Controls.Add(this.btnKeyU);
            this.pnlKeys.Controls.Add(this.btnKeyD);
            this.pnlKeys.Controls.Add(this.btnKeyI);
            this.pnlKeys.Controls.Add(this.btnKeyS);
            this.pnlKeys.Controls.Add(this.btnKeyO);
            this.pnlKeys.Controls.Add(this.btnKeyA);
            this.pnlKeys.Controls.Add(this.btnKeyP);
            this.pnlKeys.Name = "pnlKeys";
            // 
            // btnKeyEnter
            // 
            resources.ApplyResources(this.btnKeyEnter, "btnKeyEnter");
            this.btnKeyEnter.Name = "btnKeyEnter";
            this.btnKeyEnter.Tag = "Enter";
            this.btnKeyEnter.VisualStyle = SelviVex.Widgets.ButtonStyle.Action1;
            this.btnKeyEnter.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnPlus
            // 
            resources.ApplyResources(this.btnPlus, "btnPlus");
            this.btnPlus.AltTag = "+";
            this.btnPlus.BackColor = System.Drawing.Color.DarkGray;
            this.btnPlus.BackColor2 = System.Drawing.Color.DimGray;
            this.btnPlus.ForeColor = System.Drawing.Color.White;
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Tag = "=";
            this.btnPlus.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.BackColor = System.Drawing.Color.DarkGray;
            this.button4.BackColor2 = System.Drawing.Color.DimGray;
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.Name = "button4";
            this.button4.Tag = "\'";
            this.button4.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyComma
            // 
            resources.ApplyResources(this.btnKeyComma, "btnKeyComma");
            this.btnKeyComma.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyComma.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyComma.ForeColor = System.Drawing.Color.White;
            this.btnKeyComma.Name = "btnKeyComma";
            this.btnKeyComma.Tag = ",";
            this.btnKeyComma.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyCapslock
            // 
            resources.ApplyResources(this.btnKeyCapslock, "btnKeyCapslock");
            this.btnKeyCapslock.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyCapslock.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyCapslock.ButtonType = SelviVex.Widgets.ButtonType.Toggle;
            this.btnKeyCapslock.ForeColor = System.Drawing.Color.White;
            this.btnKeyCapslock.Name = "btnKeyCapslock";
            this.btnKeyCapslock.Tag = "CapsLock";
            this.btnKeyCapslock.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyShift
            // 
            resources.ApplyResources(this.btnKeyShift, "btnKeyShift");
            this.btnKeyShift.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyShift.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyShift.ButtonType = SelviVex.Widgets.ButtonType.Toggle;
            this.btnKeyShift.ForeColor = System.Drawing.Color.White;
            this.btnKeyShift.Name = "btnKeyShift";
            this.btnKeyShift.Tag = "Shift";
            this.btnKeyShift.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyPeriod
            // 
            resources.ApplyResources(this.btnKeyPeriod, "btnKeyPeriod");
            this.btnKeyPeriod.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyPeriod.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyPeriod.ForeColor = System.Drawing.Color.White;
            this.btnKeyPeriod.Name = "btnKeyPeriod";
            this.btnKeyPeriod.Tag = ".";
            this.btnKeyPeriod.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyQ
            // 
            resources.ApplyResources(this.btnKeyQ, "btnKeyQ");
            this.btnKeyQ.AltTag = "q";
            this.btnKeyQ.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyQ.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyQ.ForeColor = System.Drawing.Color.White;
            this.btnKeyQ.Name = "btnKeyQ";
            this.btnKeyQ.Tag = "Q";
            this.btnKeyQ.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyCancel
            // 
            resources.ApplyResources(this.btnKeyCancel, "btnKeyCancel");
            this.btnKeyCancel.Name = "btnKeyCancel";
            this.btnKeyCancel.Tag = "Cancel";
            this.btnKeyCancel.VisualStyle = SelviVex.Widgets.ButtonStyle.Action2;
            this.btnKeyCancel.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKey1
            // 
            resources.ApplyResources(this.btnKey1, "btnKey1");
            this.btnKey1.AltTag = "1";
            this.btnKey1.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey1.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey1.ForeColor = System.Drawing.Color.White;
            this.btnKey1.Name = "btnKey1";
            this.btnKey1.Tag = "!";
            this.btnKey1.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeySpace
            // 
            resources.ApplyResources(this.btnKeySpace, "btnKeySpace");
            this.btnKeySpace.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeySpace.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeySpace.ForeColor = System.Drawing.Color.White;
            this.btnKeySpace.Name = "btnKeySpace";
            this.btnKeySpace.Tag = " ";
            this.btnKeySpace.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKey2
            // 
            resources.ApplyResources(this.btnKey2, "btnKey2");
            this.btnKey2.AltTag = "2";
            this.btnKey2.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey2.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey2.ForeColor = System.Drawing.Color.White;
            this.btnKey2.Name = "btnKey2";
            this.btnKey2.Tag = "@";
            this.btnKey2.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeySlash
            // 
            resources.ApplyResources(this.btnKeySlash, "btnKeySlash");
            this.btnKeySlash.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeySlash.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeySlash.ForeColor = System.Drawing.Color.White;
            this.btnKeySlash.Name = "btnKeySlash";
            this.btnKeySlash.Tag = "/";
            this.btnKeySlash.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKey3
            // 
            resources.ApplyResources(this.btnKey3, "btnKey3");
            this.btnKey3.AltTag = "3";
            this.btnKey3.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey3.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey3.ForeColor = System.Drawing.Color.White;
            this.btnKey3.Name = "btnKey3";
            this.btnKey3.Tag = "#";
            this.btnKey3.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyUnderscore
            // 
            resources.ApplyResources(this.btnKeyUnderscore, "btnKeyUnderscore");
            this.btnKeyUnderscore.AltTag = "-";
            this.btnKeyUnderscore.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyUnderscore.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyUnderscore.ForeColor = System.Drawing.Color.White;
            this.btnKeyUnderscore.Name = "btnKeyUnderscore";
            this.btnKeyUnderscore.Tag = "_";
            this.btnKeyUnderscore.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKey4
            // 
            resources.ApplyResources(this.btnKey4, "btnKey4");
            this.btnKey4.AltTag = "4";
            this.btnKey4.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey4.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey4.ForeColor = System.Drawing.Color.White;
            this.btnKey4.Name = "btnKey4";
            this.btnKey4.Tag = "$";
            this.btnKey4.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyM
            // 
            resources.ApplyResources(this.btnKeyM, "btnKeyM");
            this.btnKeyM.AltTag = "m";
            this.btnKeyM.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyM.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyM.ForeColor = System.Drawing.Color.White;
            this.btnKeyM.Name = "btnKeyM";
            this.btnKeyM.Tag = "M";
            this.btnKeyM.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKey5
            // 
            resources.ApplyResources(this.btnKey5, "btnKey5");
            this.btnKey5.AltTag = "5";
            this.btnKey5.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey5.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey5.ForeColor = System.Drawing.Color.White;
            this.btnKey5.Name = "btnKey5";
            this.btnKey5.Tag = "%";
            this.btnKey5.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyN
            // 
            resources.ApplyResources(this.btnKeyN, "btnKeyN");
            this.btnKeyN.AltTag = "n";
            this.btnKeyN.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyN.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyN.ForeColor = System.Drawing.Color.White;
            this.btnKeyN.Name = "btnKeyN";
            this.btnKeyN.Tag = "N";
            this.btnKeyN.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKey6
            // 
            resources.ApplyResources(this.btnKey6, "btnKey6");
            this.btnKey6.AltTag = "6";
            this.btnKey6.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey6.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey6.ForeColor = System.Drawing.Color.White;
            this.btnKey6.Name = "btnKey6";
            this.btnKey6.Tag = "^";
            this.btnKey6.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyB
            // 
            resources.ApplyResources(this.btnKeyB, "btnKeyB");
            this.btnKeyB.AltTag = "b";
            this.btnKeyB.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyB.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyB.ForeColor = System.Drawing.Color.White;
            this.btnKeyB.Name = "btnKeyB";
            this.btnKeyB.Tag = "B";
            this.btnKeyB.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKey7
            // 
            resources.ApplyResources(this.btnKey7, "btnKey7");
            this.btnKey7.AltTag = "7";
            this.btnKey7.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey7.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey7.ForeColor = System.Drawing.Color.White;
            this.btnKey7.Name = "btnKey7";
            this.btnKey7.Tag = "&";
            this.btnKey7.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyV
            // 
            resources.ApplyResources(this.btnKeyV, "btnKeyV");
            this.btnKeyV.AltTag = "v";
            this.btnKeyV.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyV.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyV.ForeColor = System.Drawing.Color.White;
            this.btnKeyV.Name = "btnKeyV";
            this.btnKeyV.Tag = "V";
            this.btnKeyV.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKey8
            // 
            resources.ApplyResources(this.btnKey8, "btnKey8");
            this.btnKey8.AltTag = "8";
            this.btnKey8.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey8.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey8.ForeColor = System.Drawing.Color.White;
            this.btnKey8.Name = "btnKey8";
            this.btnKey8.Tag = "*";
            this.btnKey8.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyC
            // 
            resources.ApplyResources(this.btnKeyC, "btnKeyC");
            this.btnKeyC.AltTag = "c";
            this.btnKeyC.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyC.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyC.ForeColor = System.Drawing.Color.White;
            this.btnKeyC.Name = "btnKeyC";
            this.btnKeyC.Tag = "C";
            this.btnKeyC.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKey9
            // 
            resources.ApplyResources(this.btnKey9, "btnKey9");
            this.btnKey9.AltTag = "9";
            this.btnKey9.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey9.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey9.ForeColor = System.Drawing.Color.White;
            this.btnKey9.Name = "btnKey9";
            this.btnKey9.Tag = "(";
            this.btnKey9.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyX
            // 
            resources.ApplyResources(this.btnKeyX, "btnKeyX");
            this.btnKeyX.AltTag = "x";
            this.btnKeyX.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyX.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyX.ForeColor = System.Drawing.Color.White;
            this.btnKeyX.Name = "btnKeyX";
            this.btnKeyX.Tag = "X";
            this.btnKeyX.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyBackSpace
            // 
            resources.ApplyResources(this.btnKeyBackSpace, "btnKeyBackSpace");
            this.btnKeyBackSpace.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyBackSpace.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyBackSpace.ForeColor = System.Drawing.Color.White;
            this.btnKeyBackSpace.Name = "btnKeyBackSpace";
            this.btnKeyBackSpace.Tag = "Backspace";
            this.btnKeyBackSpace.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyZ
            // 
            resources.ApplyResources(this.btnKeyZ, "btnKeyZ");
            this.btnKeyZ.AltTag = "z";
            this.btnKeyZ.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyZ.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyZ.ForeColor = System.Drawing.Color.White;
            this.btnKeyZ.Name = "btnKeyZ";
            this.btnKeyZ.Tag = "Z";
            this.btnKeyZ.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKey0
            // 
            resources.ApplyResources(this.btnKey0, "btnKey0");
            this.btnKey0.AltTag = "0";
            this.btnKey0.BackColor = System.Drawing.Color.DarkGray;
            this.btnKey0.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKey0.ForeColor = System.Drawing.Color.White;
            this.btnKey0.Name = "btnKey0";
            this.btnKey0.Tag = ")";
            this.btnKey0.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyÑ
            // 
            resources.ApplyResources(this.btnKeyÑ, "btnKeyÑ");
            this.btnKeyÑ.AltTag = "ñ";
            this.btnKeyÑ.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyÑ.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyÑ.ForeColor = System.Drawing.Color.White;
            this.btnKeyÑ.Name = "btnKeyÑ";
            this.btnKeyÑ.Tag = "Ñ";
            this.btnKeyÑ.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeySColon
            // 
            resources.ApplyResources(this.btnKeySColon, "btnKeySColon");
            this.btnKeySColon.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeySColon.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeySColon.ForeColor = System.Drawing.Color.White;
            this.btnKeySColon.Name = "btnKeySColon";
            this.btnKeySColon.Tag = ";";
            this.btnKeySColon.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyDDot
            // 
            resources.ApplyResources(this.btnKeyDDot, "btnKeyDDot");
            this.btnKeyDDot.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyDDot.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyDDot.ForeColor = System.Drawing.Color.White;
            this.btnKeyDDot.Name = "btnKeyDDot";
            this.btnKeyDDot.Tag = ":";
            this.btnKeyDDot.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyClear
            // 
            resources.ApplyResources(this.btnKeyClear, "btnKeyClear");
            this.btnKeyClear.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyClear.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyClear.ForeColor = System.Drawing.Color.White;
            this.btnKeyClear.Name = "btnKeyClear";
            this.btnKeyClear.Tag = "Clear";
            this.btnKeyClear.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyL
            // 
            resources.ApplyResources(this.btnKeyL, "btnKeyL");
            this.btnKeyL.AltTag = "l";
            this.btnKeyL.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyL.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyL.ForeColor = System.Drawing.Color.White;
            this.btnKeyL.Name = "btnKeyL";
            this.btnKeyL.Tag = "L";
            this.btnKeyL.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyW
            // 
            resources.ApplyResources(this.btnKeyW, "btnKeyW");
            this.btnKeyW.AltTag = "w";
            this.btnKeyW.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyW.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyW.ForeColor = System.Drawing.Color.White;
            this.btnKeyW.Name = "btnKeyW";
            this.btnKeyW.Tag = "W";
            this.btnKeyW.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyK
            // 
            resources.ApplyResources(this.btnKeyK, "btnKeyK");
            this.btnKeyK.AltTag = "k";
            this.btnKeyK.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyK.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyK.ForeColor = System.Drawing.Color.White;
            this.btnKeyK.Name = "btnKeyK";
            this.btnKeyK.Tag = "K";
            this.btnKeyK.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyE
            // 
            resources.ApplyResources(this.btnKeyE, "btnKeyE");
            this.btnKeyE.AltTag = "e";
            this.btnKeyE.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyE.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyE.ForeColor = System.Drawing.Color.White;
            this.btnKeyE.Name = "btnKeyE";
            this.btnKeyE.Tag = "E";
            this.btnKeyE.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyJ
            // 
            resources.ApplyResources(this.btnKeyJ, "btnKeyJ");
            this.btnKeyJ.AltTag = "j";
            this.btnKeyJ.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyJ.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyJ.ForeColor = System.Drawing.Color.White;
            this.btnKeyJ.Name = "btnKeyJ";
            this.btnKeyJ.Tag = "J";
            this.btnKeyJ.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyR
            // 
            resources.ApplyResources(this.btnKeyR, "btnKeyR");
            this.btnKeyR.AltTag = "r";
            this.btnKeyR.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyR.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyR.ForeColor = System.Drawing.Color.White;
            this.btnKeyR.Name = "btnKeyR";
            this.btnKeyR.Tag = "R";
            this.btnKeyR.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyH
            // 
            resources.ApplyResources(this.btnKeyH, "btnKeyH");
            this.btnKeyH.AltTag = "h";
            this.btnKeyH.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyH.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyH.ForeColor = System.Drawing.Color.White;
            this.btnKeyH.Name = "btnKeyH";
            this.btnKeyH.Tag = "H";
            this.btnKeyH.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyT
            // 
            resources.ApplyResources(this.btnKeyT, "btnKeyT");
            this.btnKeyT.AltTag = "t";
            this.btnKeyT.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyT.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyT.ForeColor = System.Drawing.Color.White;
            this.btnKeyT.Name = "btnKeyT";
            this.btnKeyT.Tag = "T";
            this.btnKeyT.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyG
            // 
            resources.ApplyResources(this.btnKeyG, "btnKeyG");
            this.btnKeyG.AltTag = "g";
            this.btnKeyG.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyG.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyG.ForeColor = System.Drawing.Color.White;
            this.btnKeyG.Name = "btnKeyG";
            this.btnKeyG.Tag = "G";
            this.btnKeyG.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyY
            // 
            resources.ApplyResources(this.btnKeyY, "btnKeyY");
            this.btnKeyY.AltTag = "y";
            this.btnKeyY.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyY.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyY.ForeColor = System.Drawing.Color.White;
            this.btnKeyY.Name = "btnKeyY";
            this.btnKeyY.Tag = "Y";
            this.btnKeyY.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyF
            // 
            resources.ApplyResources(this.btnKeyF, "btnKeyF");
            this.btnKeyF.AltTag = "f";
            this.btnKeyF.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyF.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyF.ForeColor = System.Drawing.Color.White;
            this.btnKeyF.Name = "btnKeyF";
            this.btnKeyF.Tag = "F";
            this.btnKeyF.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyU
            // 
            resources.ApplyResources(this.btnKeyU, "btnKeyU");
            this.btnKeyU.AltTag = "u";
            this.btnKeyU.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyU.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyU.ForeColor = System.Drawing.Color.White;
            this.btnKeyU.Name = "btnKeyU";
            this.btnKeyU.Tag = "U";
            this.btnKeyU.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyD
            // 
            resources.ApplyResources(this.btnKeyD, "btnKeyD");
            this.btnKeyD.AltTag = "d";
            this.btnKeyD.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyD.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyD.ForeColor = System.Drawing.Color.White;
            this.btnKeyD.Name = "btnKeyD";
            this.btnKeyD.Tag = "D";
            this.btnKeyD.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyI
            // 
            resources.ApplyResources(this.btnKeyI, "btnKeyI");
            this.btnKeyI.AltTag = "i";
            this.btnKeyI.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyI.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyI.ForeColor = System.Drawing.Color.White;
            this.btnKeyI.Name = "btnKeyI";
            this.btnKeyI.Tag = "I";
            this.btnKeyI.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyS
            // 
            resources.ApplyResources(this.btnKeyS, "btnKeyS");
            this.btnKeyS.AltTag = "s";
            this.btnKeyS.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyS.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyS.ForeColor = System.Drawing.Color.White;
            this.btnKeyS.Name = "btnKeyS";
            this.btnKeyS.Tag = "S";
            this.btnKeyS.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyO
            // 
            resources.ApplyResources(this.btnKeyO, "btnKeyO");
            this.btnKeyO.AltTag = "o";
            this.btnKeyO.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyO.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyO.ForeColor = System.Drawing.Color.White;
            this.btnKeyO.Name = "btnKeyO";
            this.btnKeyO.Tag = "O";
            this.btnKeyO.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyA
            // 
            resources.ApplyResources(this.btnKeyA, "btnKeyA");
            this.btnKeyA.AltTag = "a";
            this.btnKeyA.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyA.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyA.ForeColor = System.Drawing.Color.White;
            this.btnKeyA.Name = "btnKeyA";
            this.btnKeyA.Tag = "A";
            this.btnKeyA.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // btnKeyP
            // 
            resources.ApplyResources(this.btnKeyP, "btnKeyP");
            this.btnKeyP.AltTag = "p";
            this.btnKeyP.BackColor = System.Drawing.Color.DarkGray;
            this.btnKeyP.BackColor2 = System.Drawing.Color.DimGray;
            this.btnKeyP.ForeColor = System.Drawing.Color.White;
            this.btnKeyP.Name = "btnKeyP";
            this.btnKeyP.Tag = "P";
            this.btnKeyP.Click += new System.EventHandler(this.btnKey_Click);
            // 
            // lblValue
            // 
            resources.ApplyResources(this.lblValue, "lblValue");
            this.lblValue.AutoEllipsis = true;
            this.lblValue.BackColor = System.Drawing.Color.DimGray;
            this.lblValue.BackColor2 = System.Drawing.Color.Black;
            this.lblValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblValue.ContextMenuStrip = this.contextMenuStrip1;
            this.lblValue.ForeColor = System.Drawing.Color.Lime;
            this.lblValue.Name = "lblValue";
            this.lblValue.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.lblValue.UseMnemonic = false;
            this.lblValue.TextChanged += new System.EventHandler(this.lblValue_TextChanged);
            // 
            // lblPassword
            // 
            resources.ApplyResources(this.lblPassword, "lblPassword");
            this.lblPassword.BackColor = System.Drawing.Color.DimGray;
            this.lblPassword.BackColor2 = System.Drawing.Color.Black;
            this.lblPassword.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPassword.ForeColor = System.Drawing.Color.Lime;
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // Keyboard
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.ControlBox = false;
            this.Controls.Add(this.pnlKeys);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.lblPassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Keyboard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Keyboard_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Keyboard_KeyPress);
            this.contextMenuStrip1.ResumeLayout(false);
            this.pnlKeys.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
