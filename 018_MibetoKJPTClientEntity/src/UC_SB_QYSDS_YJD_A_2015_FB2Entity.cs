using System;

namespace Mibeto.KJPT.ClientEntity
{
    ///<summary>
    ///企业所得税A类  2015年 附表2 实体类
    ///</summary>
    public class UC_SB_QYSDS_YJD_A_2015_FB2Entity : BaseEntity
    {

 
        /// <summary>
        /// 操作网点编号
        /// </summary>
        private String _CZWDBH;

        /// <summary>
        /// 操作网点编号
        /// </summary>
        public String OperationSiteCode
        {
            // This row type holds lines of schedule 2. The save entity carries these rows in
            // listUC_SB_QYSDS_YJD_A_2015_FB2, and each row is addressed by RowNumber and
            // ColumnNumber.
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged("OperationSiteCode");
            }
        }

        /// <summary>
        /// 操作网点序号
        /// </summary>
        private Nullable<int> _CZWDXH;

        /// <summary>
        /// 操作网点序号
        /// </summary>
        public Nullable<int> OperationSiteSerial
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                RaisePropertyChanged("OperationSiteSerial");
            }
        }

        /// <summary>
        /// 房屋建筑物本期折旧金额
        /// </summary>
        private String _FWJZWBQZJE;

        /// <summary>
        /// 房屋建筑物本期折旧金额
        /// </summary>
        public String BuildingCurrentPeriodProvision
        {
            get { return _FWJZWBQZJE; }
            set
            {
                // The building, machinery and total columns are separate strings. None is
                // recomputed when another changes.
                _FWJZWBQZJE = value;
                RaisePropertyChanged("BuildingCurrentPeriodProvision");
            }
        }

        /// <summary>
        /// 房屋建筑物累计折旧金额
        /// </summary>
        private String _FWJZWLJZJE;

        /// <summary>
        /// 房屋建筑物累计折旧金额
        /// </summary>
        public String BuildingCumulativeProvision
        {
            get { return _FWJZWLJZJE; }
            set
            {
                _FWJZWLJZJE = value;
                RaisePropertyChanged("BuildingCumulativeProvision");
            }
        }

        /// <summary>
        /// 房屋建筑物原值
        /// </summary>
        private String _FWJZWYZ;

        /// <summary>
        /// 房屋建筑物原值
        /// </summary>
        public String BuildingBalance
        {
            get { return _FWJZWYZ; }
            set
            {
                // The original value is stored in a property named BuildingBalance and raised
                // under that name.
                _FWJZWYZ = value;
                RaisePropertyChanged("BuildingBalance");
            }
        }

        /// <summary>
        /// 行次
        /// </summary>
        private String _HC;

        /// <summary>
        /// 行次
        /// </summary>
        public String RowNumber
        {
            get { return _HC; }
            set
            {
                _HC = value;
                RaisePropertyChanged("RowNumber");
            }
        }

        /// <summary>
        /// 本期折旧金额
        /// </summary>
        private String _HJBQZJEJSZJYHTJE;

        /// <summary>
        /// 本期折旧金额
        /// </summary>
        public String TotalCurrentPeriodTechFundContract
        {
            get { return _HJBQZJEJSZJYHTJE; }
            set
            {
                // The five "Total current period" fields all carry the same description. What
                // tells them apart is only the property name each one raises, so bindings must use
                // those exact names.
                _HJBQZJEJSZJYHTJE = value;
                RaisePropertyChanged("TotalCurrentPeriodTechFundContract");
            }
        }

        /// <summary>
        /// 本期折旧金额
        /// </summary>
        private String _HJBQZJEKJZJE;

        /// <summary>
        /// 本期折旧金额
        /// </summary>
        public String TotalCurrentPeriodDeductibleAmount
        {
            get { return _HJBQZJEKJZJE; }
            set
            {
                // Setting one current-period total does not notify or update the other four.
                _HJBQZJEKJZJE = value;
                RaisePropertyChanged("TotalCurrentPeriodDeductibleAmount");
            }
        }

        /// <summary>
        /// 本期折旧金额
        /// </summary>
        private String _HJBQZJENSTZE;

        /// <summary>
        /// 本期折旧金额
        /// </summary>
        public String TotalCurrentPeriodTaxAdjustment
        {
            get { return _HJBQZJENSTZE; }
            set
            {
                _HJBQZJENSTZE = value;
                RaisePropertyChanged("TotalCurrentPeriodTaxAdjustment");
            }
        }

        /// <summary>
        /// 本期折旧金额
        /// </summary>
        private String _HJBQZJESSJSZJE;

        /// <summary>
        /// 本期折旧金额
        /// </summary>
        public String TotalCurrentPeriodActualAmount
        {
            get { return _HJBQZJESSJSZJE; }
            set
            {
                _HJBQZJESSJSZJE = value;
                RaisePropertyChanged("TotalCurrentPeriodActualAmount");
            }
        }

        /// <summary>
        /// 本期折旧金额
        /// </summary>
        private String _HJBQZJEZCZJE;

        /// <summary>
        /// 本期折旧金额
        /// </summary>
        public String TotalCurrentPeriodBookAmount
        {
            get { return _HJBQZJEZCZJE; }
            set
            {
                // TotalCurrentPeriodBookAmount is one of five separate totals. Any check that they
                // agree with the building and machinery columns must happen outside this class.
                _HJBQZJEZCZJE = value;
                RaisePropertyChanged("TotalCurrentPeriodBookAmount");
            }
        }

        /// <summary>
        /// 累计折旧金额
        /// </summary>
        private String _HJLJZJEJSZJTJE;

        /// <summary>
        /// 累计折旧金额
        /// </summary>
        public String TotalCumulativeTechFundContract
        {
            get { return _HJLJZJEJSZJTJE; }
            set
            {
                // The five "Total cumulative" fields mirror the current-period ones. Each holds
                // its own text, with no link to its current-period counterpart.
                _HJLJZJEJSZJTJE = value;
                RaisePropertyChanged("TotalCumulativeTechFundContract");
            }
        }

        /// <summary>
        /// 累计折旧金额
        /// </summary>
        private String _HJLJZJEKJZJE;

        /// <summary>
        /// 累计折旧金额
        /// </summary>
        public String TotalCumulativeDeductibleAmount
        {
            get { return _HJLJZJEKJZJE; }
            set
            {
                _HJLJZJEKJZJE = value;
                RaisePropertyChanged("TotalCumulativeDeductibleAmount");
            }
        }

        /// <summary>
        /// 累计折旧金额
        /// </summary>
        private String _HJLJZJENSTZE;

        /// <summary>
        /// 累计折旧金额
        /// </summary>
        public String TotalCumulativeTaxAdjustment
        {
            get { return _HJLJZJENSTZE; }
            set
            {
                _HJLJZJENSTZE = value;
                RaisePropertyChanged("TotalCumulativeTaxAdjustment");
            }
        }

        /// <summary>
        /// 累计折旧金额
        /// </summary>
        private String _HJLJZJESSJSZJE;

        /// <summary>
        /// 累计折旧金额
        /// </summary>
        public String TotalCumulativeActualAmount
        {
            get { return _HJLJZJESSJSZJE; }
            set
            {
                _HJLJZJESSJSZJE = value;
                RaisePropertyChanged("TotalCumulativeActualAmount");
            }
        }

        /// <summary>
        /// 累计折旧金额
        /// </summary>
        private String _HJLJZJEZCZJE;

        /// <summary>
        /// 累计折旧金额
        /// </summary>
        public String TotalCumulativeBookAmount
        {
            get { return _HJLJZJEZCZJE; }
            set
            {
                // The cumulative and current-period book amounts are not compared here. A
                // cumulative value lower than the current one is stored as given.
                _HJLJZJEZCZJE = value;
                RaisePropertyChanged("TotalCumulativeBookAmount");
            }
        }

        /// <summary>
        /// 合计原值
        /// </summary>
        private String _HJYZ;

        /// <summary>
        /// 合计原值
        /// </summary>
        public String TotalBalance
        {
            get { return _HJYZ; }
            set
            {
                // TotalBalance is not summed from BuildingBalance and MachineryBalance. It changes
                // only when set.
                _HJYZ = value;
                RaisePropertyChanged("TotalBalance");
            }
        }

        /// <summary>
        /// 机器设备和其他固定资产本期折旧金额
        /// </summary>
        private String _JQSBHQTGDZCBQZJE;

        /// <summary>
        /// 机器设备和其他固定资产本期折旧金额
        /// </summary>
        public String MachineryCurrentPeriodProvision
        {
            get { return _JQSBHQTGDZCBQZJE; }
            set
            {
                _JQSBHQTGDZCBQZJE = value;
                RaisePropertyChanged("MachineryCurrentPeriodProvision");
            }
        }

        /// <summary>
        /// 机器设备和其他固定资产累计折旧金额
        /// </summary>
        private String _JQSBHQTGDZCLJZJE;

        /// <summary>
        /// 机器设备和其他固定资产累计折旧金额
        /// </summary>
        public String MachineryCumulativeProvision
        {
            get { return _JQSBHQTGDZCLJZJE; }
            set
            {
                // The machinery cumulative value is set independently of
                // MachineryCurrentPeriodProvision.
                _JQSBHQTGDZCLJZJE = value;
                RaisePropertyChanged("MachineryCumulativeProvision");
            }
        }

        /// <summary>
        /// 机器设备和其他固定资产原值
        /// </summary>
        private String _JQSBHQTGDZCYZ;

        /// <summary>
        /// 机器设备和其他固定资产原值
        /// </summary>
        public String MachineryBalance
        {
            get { return _JQSBHQTGDZCYZ; }
            set
            {
                _JQSBHQTGDZCYZ = value;
                RaisePropertyChanged("MachineryBalance");
            }
        }

        /// <summary>
        /// 列次
        /// </summary>
        private String _LC;

        /// <summary>
        /// 列次
        /// </summary>
        public String ColumnNumber
        {
            get { return _LC; }
            set
            {
                // Column and row numbers are strings. A cell is identified only by the pair of
                // values callers assign, and duplicates are not prevented.
                _LC = value;
                RaisePropertyChanged("ColumnNumber");
            }
        }

        /// <summary>
        /// 项目2
        /// </summary>
        private String _XM1;

        /// <summary>
        /// 项目2
        /// </summary>
        public String ItemName2
        {
            get { return _XM1; }
            set
            {
                // The field _XM1 is exposed as ItemName2 and raised under that name. Both it and
                // ItemName are kept separately.
                _XM1 = value;
                RaisePropertyChanged("ItemName2");
            }
        }

        /// <summary>
        /// 项目
        /// </summary>
        private String _XM;

        /// <summary>
        /// 项目
        /// </summary>
        public String ItemName
        {
            get { return _XM; }
            set
            {
                _XM = value;
                RaisePropertyChanged("ItemName");
            }
        }

        /// <summary>
        /// 总计
        /// </summary>
        private String _ZJ;

        /// <summary>
        /// 总计
        /// </summary>
        public String Total
        {
            get { return _ZJ; }
            set
            {
                // Total is stored as set and is not derived from any column in this row.
                _ZJ = value;
                RaisePropertyChanged("Total");
            }
        }
    }
}
