/*
 * Looks up a saved report by its key and turns it into a dictionary of field values, using either
 * a local BLL query or ServerConfigManager as the source. Each loader copies the record's TBZT and
 * the key into the caller's ref arguments. It then hands the record, the dTemplate field, a false
 * flag and the dictionary to a same-named overload, which builds the result.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.SDSNB.UserControls;
using System.ServiceModel;
using System.Data.OleDb;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows.Threading;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{

    public partial class UCAnnualIncomeTaxs : UserControl
    {
        #region 获取网报数据
        private Dictionary<string, object> ReportLoadingFromAccess(ref string TBZT, ref string CZWDBH, string SBZBZJ)
        {
            try
            {

                Dictionary<string, object> dWBData = new Dictionary<string, object>();
                //第一次加载 读取网络申报的数据
                UC_SB_SDSNBABTEntity eSBZB = new UC_SB_SDSNBABTBLL().QueryUC_SB_SDSNBABTByGUID(SBZBZJ);

                // When no record matches SBZBZJ, the ref arguments keep the values the caller
                // passed and an empty dictionary is returned.
                if (eSBZB != null)
                {
                    TBZT = eSBZB.TBZT;
                    // CZWDBH is set to the lookup key itself, not to a value read from the record.
                    CZWDBH = SBZBZJ;
                    dWBData = ReportLoadingFromAccess(false, dTemplate, eSBZB, dWBData);
                }

                return dWBData;
            }
            catch (Exception)
            {
                // Exceptions reach the caller unchanged.
                throw;
            }
        }
        #endregion

        #region 获取网报数据
        private Dictionary<string, object> ReportLoadingFromOracle(ref string TBZT, ref string CZWDBH, string SBZBZJ)
        {
            try
            {
                Dictionary<string, object> dWBData = new Dictionary<string, object>();
                //第一次加载 读取网络申报的数据
                SB_SDSNBABTEntity eSBZB = ServerConfigManager.QuerySB_SDSNBABTByGUID(SBZBZJ);

                if (eSBZB != null)
                {
                    // The server entity's TBZT goes through ToString so that it fits the string
                    // ref parameter.
                    TBZT = eSBZB.TBZT.ToString();
                    CZWDBH = SBZBZJ;

                    // This passes the same false flag and dTemplate as the other loader, so both
                    // fill their dictionaries against the same template.
                    dWBData = ReportLoadingFromOracle(false, dTemplate, eSBZB, dWBData);
                }

                return dWBData;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

    }
}
