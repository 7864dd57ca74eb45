#pragma warning disable 1591

namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows {
    using Mibeto.KJPT.Client.ZZS;
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.TextFormatting;
    
    
    /// <summary>
    /// VATYGZWindow
    /// </summary>
    public partial class VATYGZWindow : Mibeto.KJPT.Client.Commons.BaseWindow, System.Windows.Markup.IComponentConnector {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Mibeto.KJPT.Client.ZZS;component/service%20references/reportshowwindows/vatygzwind" +
                    "ow.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\Service References\ReportShowWindows\VATYGZWindow.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.Loaded += new System.Windows.RoutedEventHandler(this.Window_Loaded);
            break;
            case 2:
            this.gTitle = ((System.Windows.Controls.Grid)(target));
            
            #line 110 "..\..\Service References\ReportShowWindows\VATYGZWindow.xaml"
            this.gTitle.MouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.gTitle_MouseDoubleDown);
            
            #line default
            #line hidden
            break;
            case 3:
            
            #line 126 "..\..\Service References\ReportShowWindows\VATYGZWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.MinWindow_Click);
            
            #line default
            #line hidden
            break;
            case 4:
            this.btnMaxNormalWindow = ((System.Windows.Controls.Button)(target));
            
            #line 135 "..\..\Service References\ReportShowWindows\VATYGZWindow.xaml"
            this.btnMaxNormalWindow.Click += new System.Windows.RoutedEventHandler(this.MaxOrNormalWindow_Click);
            
            #line default
            #line hidden
            break;
            case 5:
            
            #line 142 "..\..\Service References\ReportShowWindows\VATYGZWindow.xaml"
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.CloseWindow_Click);
            
            #line default
            #line hidden
            break;
            case 6:
            this.gReport = ((System.Windows.Controls.Grid)(target));
            break;
            case 7:
            this.gButton = ((System.Windows.Controls.Grid)(target));
            break;
            case 8:
            this.btnPrint = ((System.Windows.Controls.Button)(target));
            
            #line 158 "..\..\Service References\ReportShowWindows\VATYGZWindow.xaml"
            this.btnPrint.Click += new System.Windows.RoutedEventHandler(this.btnPrint_Click);
            
            #line default
            #line hidden
            break;
            case 9:
            this.btnExport = ((System.Windows.Controls.Button)(target));
            
            #line 165 "..\..\Service References\ReportShowWindows\VATYGZWindow.xaml"
            this.btnExport.Click += new System.Windows.RoutedEventHandler(this.btnExport_Click);
            
            #line default
            #line hidden
            break;
            case 10:
            this.gTable = ((System.Windows.Controls.Grid)(target));
            break;
            case 11:
            this.tbale = ((System.Windows.Controls.TabControl)(target));
            break;
            case 12:
            this.tiVATScheduleMaster = ((System.Windows.Controls.TabItem)(target));
            break;
            case 13:
            this.gVATScheduleMaster = ((System.Windows.Controls.Grid)(target));
            break;
            case 14:
            this.tbSSKSSJ = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 15:
            this.tbSSJSSJ = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 16:
            this.tbTBSJ = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 17:
            this.tbSH = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 18:
            this.tbHY = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 19:
            this.tbNSRXM = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 20:
            this.tbFRDBXM = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 21:
            this.tbZCDZ = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 22:
            this.tbSCDZ = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 23:
            this.tbKHYHZH = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 24:
            this.tbDJZCLX = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 25:
            this.tbDHHM = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 26:
            this.tiAttachedTable1 = ((System.Windows.Controls.TabItem)(target));
            break;
            case 27:
            this.gAttachedTable1 = ((System.Windows.Controls.Grid)(target));
            break;
            case 28:
            this.lbFB1_QYMC = ((System.Windows.Controls.Label)(target));
            break;
            case 29:
            this.tiAttachedTable2 = ((System.Windows.Controls.TabItem)(target));
            break;
            case 30:
            this.gAttachedTable2 = ((System.Windows.Controls.Grid)(target));
            break;
            case 31:
            this.lbFB2_QYMC = ((System.Windows.Controls.Label)(target));
            break;
            case 32:
            this.tiAttachedTable3 = ((System.Windows.Controls.TabItem)(target));
            break;
            case 33:
            this.gAttachedTable3 = ((System.Windows.Controls.Grid)(target));
            break;
            case 34:
            this.lbFB3_QYMC = ((System.Windows.Controls.Label)(target));
            break;
            case 35:
            this.tiAttachedTable4 = ((System.Windows.Controls.TabItem)(target));
            break;
            case 36:
            this.gAttachedTable4 = ((System.Windows.Controls.Grid)(target));
            break;
            case 37:
            this.lbFB4_QYMC = ((System.Windows.Controls.Label)(target));
            break;
            case 38:
            this.tiAttachedTable5 = ((System.Windows.Controls.TabItem)(target));
            break;
            case 39:
            this.gAttachedTable5 = ((System.Windows.Controls.Grid)(target));
            break;
            case 40:
            this.lbSKSSQ = ((System.Windows.Controls.Label)(target));
            break;
            case 41:
            this.lbFB5_QYMC = ((System.Windows.Controls.Label)(target));
            break;
            case 42:
            this.tiVATBQDKJXSEJGMXB = ((System.Windows.Controls.TabItem)(target));
            break;
            case 43:
            this.gVATBQDKJXSEJGMXB = ((System.Windows.Controls.Grid)(target));
            break;
            case 44:
            this.tbVATBQDKJXSEJGMXB_SSKSSJ = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 45:
            this.tbVATBQDKJXSEJGMXB_SSJSSJ = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 46:
            this.lbVATBQDKJXSEJGMXB_NSRMC = ((System.Windows.Controls.Label)(target));
            break;
            case 47:
            this.tiVATFixedAssets = ((System.Windows.Controls.TabItem)(target));
            break;
            case 48:
            this.gVATFixedAssets = ((System.Windows.Controls.Grid)(target));
            break;
            case 49:
            this.lbGDZC_QYMC = ((System.Windows.Controls.Label)(target));
            break;
            case 50:
            this.tiVATYGZSFFXCSMXB = ((System.Windows.Controls.TabItem)(target));
            break;
            case 51:
            this.gVATYGZSFFXCSMXB = ((System.Windows.Controls.Grid)(target));
            break;
            case 52:
            this.tbVATYGZSFFXCSMXB_SSKSSJ = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 53:
            this.tbVATYGZSFFXCSMXB_SSJSSJ = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 54:
            this.lbVATYGZSFFXCSMXB_NSRMC = ((System.Windows.Controls.Label)(target));
            break;
            case 55:
            this.tiVATDerateItem = ((System.Windows.Controls.TabItem)(target));
            break;
            case 56:
            this.gdVATDerateItem = ((System.Windows.Controls.Grid)(target));
            break;
            case 57:
            this.tbSSSJ_Q = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 58:
            this.tbSSSJ_Z = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 59:
            this.tbJMMXNSRMC = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 60:
            this.tiVATHZNSQYFPB = ((System.Windows.Controls.TabItem)(target));
            break;
            case 61:
            this.gVATHZNSQYFPB = ((System.Windows.Controls.Grid)(target));
            break;
            case 62:
            this.LableZJG_NSRMC = ((System.Windows.Controls.Label)(target));
            break;
            case 63:
            this.txtZJG_NSRMC = ((System.Windows.Controls.TextBox)(target));
            break;
            case 64:
            this.LableZJG_YYDZ = ((System.Windows.Controls.Label)(target));
            break;
            case 65:
            this.txtZJG_YYDZ = ((System.Windows.Controls.TextBox)(target));
            break;
            case 66:
            this.LableZJG_LXDH = ((System.Windows.Controls.Label)(target));
            break;
            case 67:
            this.txtZJG_LXDH = ((System.Windows.Controls.TextBox)(target));
            break;
            case 68:
            this.Lable_FDDBR = ((System.Windows.Controls.Label)(target));
            break;
            case 69:
            this.txtZJG_FDDBRMC = ((System.Windows.Controls.TextBox)(target));
            break;
            case 70:
            this.Lable_KHYH = ((System.Windows.Controls.Label)(target));
            break;
            case 71:
            this.cmbKHYH = ((System.Windows.Controls.TextBox)(target));
            break;
            case 72:
            this.Lable_YHZH = ((System.Windows.Controls.Label)(target));
            break;
            case 73:
            this.txtZJG_YHZH = ((System.Windows.Controls.TextBox)(target));
            break;
            case 74:
            this.Lable_ZJGNSRSBH = ((System.Windows.Controls.Label)(target));
            break;
            case 75:
            this.txtZJG_NSRSBH = ((System.Windows.Controls.TextBox)(target));
            break;
            case 76:
            this.Lable_YBTSE = ((System.Windows.Controls.Label)(target));
            break;
            case 77:
            this.txtZJG_YBTSE = ((System.Windows.Controls.TextBox)(target));
            break;
            case 78:
            this.Lable_ZJGXSEHJ = ((System.Windows.Controls.Label)(target));
            break;
            case 79:
            this.txtZJG_XSEHJ = ((System.Windows.Controls.TextBox)(target));
            break;
            case 80:
            this.txtZJG_NSRGDFPBLNAME = ((System.Windows.Controls.Label)(target));
            break;
            case 81:
            this.txtZJG_NSRGDFPBL = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 82:
            this.Lable_ZJGYBHWJLWXSSR = ((System.Windows.Controls.Label)(target));
            break;
            case 83:
            this.txtZJG_YBHWLW_XSSR = ((System.Windows.Controls.TextBox)(target));
            break;
            case 84:
            this.Lable_ZJGYBHWJLWBL = ((System.Windows.Controls.Label)(target));
            break;
            case 85:
            this.txtZJG_YBHWLW_FPBL = ((System.Windows.Controls.TextBox)(target));
            break;
            case 86:
            this.Lable_ZJGYBHWJLWFPSE = ((System.Windows.Controls.Label)(target));
            break;
            case 87:
            this.txtZJG_YBHWLW_FPSE = ((System.Windows.Controls.TextBox)(target));
            break;
            case 88:
            this.Lable_ZJGYBHWJLWJZJTXSSR = ((System.Windows.Controls.Label)(target));
            break;
            case 89:
            this.txtZJG_YBHWLW_JZJTXSSR = ((System.Windows.Controls.TextBox)(target));
            break;
            case 90:
            this.Lable_zjgybhwjlwjzjtfpbl = ((System.Windows.Controls.Label)(target));
            break;
            case 91:
            this.txtZJG_YBHWLW_JZJTFPBL = ((System.Windows.Controls.TextBox)(target));
            break;
            case 92:
            this.Lable_zjgybhwjlwjzjtfpse = ((System.Windows.Controls.Label)(target));
            break;
            case 93:
            this.txtZJG_YBHWLW_JZJTFPSE = ((System.Windows.Controls.TextBox)(target));
            break;
            case 94:
            this.Lable_ZJGYSFWXSSR = ((System.Windows.Controls.Label)(target));
            break;
            case 95:
            this.txtZJG_YSFW_XSSR = ((System.Windows.Controls.TextBox)(target));
            break;
            case 96:
            this.Lable_ZJGYSFWFPBL = ((System.Windows.Controls.Label)(target));
            break;
            case 97:
            this.txtZJG_YSFW_FPBL = ((System.Windows.Controls.TextBox)(target));
            break;
            case 98:
            this.Lable_ZJGYSFWFPSE = ((System.Windows.Controls.Label)(target));
            break;
            case 99:
            this.txtZJG_YSFW_FPSE = ((System.Windows.Controls.TextBox)(target));
            break;
            case 100:
            this.Lable_ZJGYSFWJZJTXSSR = ((System.Windows.Controls.Label)(target));
            break;
            case 101:
            this.txtZJG_YSFW_JZJTXSSR = ((System.Windows.Controls.TextBox)(target));
            break;
            case 102:
            this.Lable_ZJGYSFWJZJTFPBL = ((System.Windows.Controls.Label)(target));
            break;
            case 103:
            this.txtZJG_YSFW_JZJTFPBL = ((System.Windows.Controls.TextBox)(target));
            break;
            case 104:
            this.Lable_ZJGYSFWJZJTFPSE = ((System.Windows.Controls.Label)(target));
            break;
            case 105:
            this.txtZJG_YSFW_JZJTFPSE = ((System.Windows.Controls.TextBox)(target));
            break;
            case 106:
            this.tiVATDXQYFZJGHZNSXX = ((System.Windows.Controls.TabItem)(target));
            break;
            case 107:
            this.gVATDXQYFZJGHZNSXX = ((System.Windows.Controls.Grid)(target));
            break;
            case 108:
            this.txtFZJGMC = ((System.Windows.Controls.TextBox)(target));
            break;
            case 109:
            this.lbDXSKSSQ = ((System.Windows.Controls.Label)(target));
            break;
            case 110:
            this.txtNSRSBH = ((System.Windows.Controls.TextBox)(target));
            break;
            case 111:
            this.tiVATTaxableDeduction = ((System.Windows.Controls.TabItem)(target));
            break;
            case 112:
            this.gVATTaxableDeduction = ((System.Windows.Controls.Grid)(target));
            break;
            case 113:
            this.tiVATTransportInvoiceDeduction = ((System.Windows.Controls.TabItem)(target));
            break;
            case 114:
            this.gVATTransportInvoiceDeduction = ((System.Windows.Controls.Grid)(target));
            break;
            case 115:
            this.lbYS_SBH = ((System.Windows.Controls.Label)(target));
            break;
            case 116:
            this.lbYS_DWMC = ((System.Windows.Controls.Label)(target));
            break;
            case 117:
            this.lbYS_SKSSQ = ((System.Windows.Controls.Label)(target));
            break;
            case 118:
            this.tiVATTheCustomsDutyOn = ((System.Windows.Controls.TabItem)(target));
            break;
            case 119:
            this.gVATTheCustomsDutyOn = ((System.Windows.Controls.Grid)(target));
            break;
            case 120:
            this.tiVATRefinedOilSalesToSave = ((System.Windows.Controls.TabItem)(target));
            break;
            case 121:
            this.gVATRefinedOilSalesToSave = ((System.Windows.Controls.Grid)(target));
            break;
            case 122:
            this.lbCPY_DWMC = ((System.Windows.Controls.Label)(target));
            break;
            case 123:
            this.lbCPY_SKSSQ = ((System.Windows.Controls.Label)(target));
            break;
            case 124:
            this.tiVATProductSalesStatistics = ((System.Windows.Controls.TabItem)(target));
            break;
            case 125:
            this.gVATProductSalesStatistics = ((System.Windows.Controls.Grid)(target));
            break;
            case 126:
            this.lbSKSSQ_BFCPXSTJB = ((System.Windows.Controls.Label)(target));
            break;
            case 127:
            this.lbNSRMC_BFCPXSTJB = ((System.Windows.Controls.Label)(target));
            break;
            case 128:
            this.lbNSRSBH_BFCPXSTJB = ((System.Windows.Controls.Label)(target));
            break;
            case 129:
            this.lbTBRQ_BFCPXSTJB = ((System.Windows.Controls.Label)(target));
            break;
            case 130:
            this.tiVATTLJSJJNSSBB = ((System.Windows.Controls.TabItem)(target));
            break;
            case 131:
            this.gVATTLJSJJNSSBB = ((System.Windows.Controls.Grid)(target));
            break;
            case 132:
            this.tbVATTLJSJJNSSBB_SSKSSJ = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 133:
            this.tbVATTLJSJJNSSBB_SSJSSJ = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 134:
            this.tbVATTLJSJJNSSBB_NSRXM = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 135:
            this.tbVATTLJSJJNSSBB_TBSJ = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 136:
            this.tiVATDLQYZZSXXSEHJXSECDD = ((System.Windows.Controls.TabItem)(target));
            break;
            case 137:
            this.gdVATDLQYZZSXXSEHJXSECDD = ((System.Windows.Controls.Grid)(target));
            break;
            case 138:
            this.tbNSRDJSH = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 139:
            this.tbSSDLJT = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 140:
            this.txtdlnsrmc = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 141:
            this.txtdlfddbr = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 142:
            this.txtdlyydz = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 143:
            this.txtdlkhyhjmc = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 144:
            this.txtqylx = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 145:
            this.txtdldhhm = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 146:
            this.tiVATYZQYFZJGZZSHZNSXXCDD = ((System.Windows.Controls.TabItem)(target));
            break;
            case 147:
            this.gdVATYZQYFZJGZZSHZNSXXCDD = ((System.Windows.Controls.Grid)(target));
            break;
            case 148:
            this.tbYZQYFZJGQZ = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 149:
            this.tbYZQYSSSJ_Q = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 150:
            this.tbYZQYSSSJ_Z = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 151:
            this.tbYZQYNSRMSBH = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 152:
            this.tiVATHKYSQYFZJGCDD = ((System.Windows.Controls.TabItem)(target));
            break;
            case 153:
            this.gdVATHKYSQYFZJGCDD = ((System.Windows.Controls.Grid)(target));
            break;
            case 154:
            this.tbHKYSQFZJGQZ = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 155:
            this.tbHKYSQNSRSBH = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 156:
            this.tbHKYSQYSSSSJ_Q = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 157:
            this.tbHKYSQYSSSSJ_Z = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 158:
            this.tiVATTLYSQYFZJGZZSHZNXXCDD = ((System.Windows.Controls.TabItem)(target));
            break;
            case 159:
            this.gdVATTLYSQYFZJGZZSHZNXXCDD = ((System.Windows.Controls.Grid)(target));
            break;
            case 160:
            this.tbTLYSFZJGQZ = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 161:
            this.tbTLNSRSBH = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 162:
            this.tbTLYSSSSJ_Q = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 163:
            this.tbTLYSSSSJ_Z = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 164:
            this.tiVATHZNQYTYCDD = ((System.Windows.Controls.TabItem)(target));
            break;
            case 165:
            this.gdVATHZNQYTYCDD = ((System.Windows.Controls.Grid)(target));
            break;
            case 166:
            this.tbHZSSKSSJ = ((System.Windows.Controls.TextBox)(target));
            break;
            case 167:
            this.tbHZSSJSSJ = ((System.Windows.Controls.TextBox)(target));
            break;
            case 168:
            this.tbHZTBSJ = ((System.Windows.Controls.TextBox)(target));
            break;
            case 169:
            this.tbHZNNSRSBH = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 170:
            this.tbHZNNSRMC = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 171:
            this.tbHZNBSRY = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 172:
            this.tbHZNFDDBRMC = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 173:
            this.tbHZNLXDH = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 174:
            this.tbHZNYYDZ = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 175:
            this.tbHZNKSYH = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 176:
            this.tbHZNYHZH = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 177:
            this.tbHZNDHHM = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 178:
            this.tiVATNCPFB1Item = ((System.Windows.Controls.TabItem)(target));
            break;
            case 179:
            this.gdVATNCPFB1Item = ((System.Windows.Controls.Grid)(target));
            break;
            case 180:
            this.tbSSSJ_Q_VATNCPFB1 = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 181:
            this.tbSSSJ_Z_VATNCPFB1 = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 182:
            this.tbJMMXNSRSBH_VATNCPFB1 = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 183:
            this.tbJMMXNSRMC_VATNCPFB1 = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 184:
            this.tiVATNCPFB2Item = ((System.Windows.Controls.TabItem)(target));
            break;
            case 185:
            this.gdVATNCPFB2Item = ((System.Windows.Controls.Grid)(target));
            break;
            case 186:
            this.tbJMMXNSRSBH_VATNCPFB2 = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 187:
            this.tbJMMXNSRMC_VATNCPFB2 = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 188:
            this.tbSSSJ_Q_VATNCPFB2 = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 189:
            this.tbSSSJ_Z_VATNCPFB2 = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 190:
            this.tiVATNCPFB3Item = ((System.Windows.Controls.TabItem)(target));
            break;
            case 191:
            this.gdVATNCPFB3Item = ((System.Windows.Controls.Grid)(target));
            break;
            case 192:
            this.tbJMMXNSRSBH_VATNCPFB3 = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 193:
            this.tbJMMXNSRMC_VATNCPFB3 = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 194:
            this.tbSSSJ_Q_VATNCPFB3 = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 195:
            this.tbSSSJ_Z_VATNCPFB3 = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 196:
            this.tiVATNCPFB4Item = ((System.Windows.Controls.TabItem)(target));
            break;
            case 197:
            this.gdVATNCPFB4Item = ((System.Windows.Controls.Grid)(target));
            break;
            case 198:
            this.tbJMMXNSRSBH_VATNCPFB4 = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 199:
            this.tbJMMXNSRMC_VATNCPFB4 = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 200:
            this.tbSSSJ_Q_VATNCPFB4 = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 201:
            this.tbSSSJ_Z_VATNCPFB4 = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 202:
            this.tiVATNCPFB5Item = ((System.Windows.Controls.TabItem)(target));
            break;
            case 203:
            this.gdVATNCPFB5Item = ((System.Windows.Controls.Grid)(target));
            break;
            case 204:
            this.tbJMMXNSRSBH_VATNCPFB5 = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 205:
            this.tbJMMXNSRMC_VATNCPFB5 = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 206:
            this.tbSSSJ_Q_VATNCPFB5 = ((System.Windows.Controls.TextBlock)(target));
            break;
            case 207:
            this.tbSSSJ_Z_VATNCPFB5 = ((System.Windows.Controls.TextBlock)(target));
            break;
            default:
            this._contentLoaded = true;
            break;
            }
        }
    }
}

#pragma warning restore 1591
