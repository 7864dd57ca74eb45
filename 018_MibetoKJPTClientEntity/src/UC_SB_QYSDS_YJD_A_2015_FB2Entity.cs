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
        public String CZWDBH
        {
            // This row type holds lines of schedule 2. The save entity carries these rows in
            // listUC_SB_QYSDS_YJD_A_2015_FB2, and each row is addressed by HC and
            // LC.
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged("CZWDBH");
            }
        }

        /// <summary>
        /// 操作网点序号
        /// </summary>
        private Nullable<int> _CZWDXH;

        /// <summary>
        /// 操作网点序号
        /// </summary>
        public Nullable<int> CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }

        /// <summary>
        /// 房屋建筑物本期折旧金额
        /// </summary>
        private String _FWJZWBQZJE;

        /// <summary>
        /// 房屋建筑物本期折旧金额
        /// </summary>
        public String FWJZWBQZJE
        {
            get { return _FWJZWBQZJE; }
            set
            {
                // The building, machinery and total columns are separate strings. None is
                // recomputed when another changes.
                _FWJZWBQZJE = value;
                RaisePropertyChanged("FWJZWBQZJE");
            }
        }

        /// <summary>
        /// 房屋建筑物累计折旧金额
        /// </summary>
        private String _FWJZWLJZJE;

        /// <summary>
        /// 房屋建筑物累计折旧金额
        /// </summary>
        public String FWJZWLJZJE
        {
            get { return _FWJZWLJZJE; }
            set
            {
                _FWJZWLJZJE = value;
                RaisePropertyChanged("FWJZWLJZJE");
            }
        }

        /// <summary>
        /// 房屋建筑物原值
        /// </summary>
        private String _FWJZWYZ;

        /// <summary>
        /// 房屋建筑物原值
        /// </summary>
        public String FWJZWYZ
        {
            get { return _FWJZWYZ; }
            set
            {
                // The original value is stored in a property named FWJZWYZ and raised
                // under that name.
                _FWJZWYZ = value;
                RaisePropertyChanged("FWJZWYZ");
            }
        }

        /// <summary>
        /// 行次
        /// </summary>
        private String _HC;

        /// <summary>
        /// 行次
        /// </summary>
        public String HC
        {
            get { return _HC; }
            set
            {
                _HC = value;
                RaisePropertyChanged("HC");
            }
        }

        /// <summary>
        /// 本期折旧金额
        /// </summary>
        private String _HJBQZJEJSZJYHTJE;

        /// <summary>
        /// 本期折旧金额
        /// </summary>
        public String HJBQZJEJSZJYHTJE
        {
            get { return _HJBQZJEJSZJYHTJE; }
            set
            {
                // The five "ZJ current period" fields all carry the same description. What
                // tells them apart is only the property name each one raises, so bindings must use
                // those exact names.
                _HJBQZJEJSZJYHTJE = value;
                RaisePropertyChanged("HJBQZJEJSZJYHTJE");
            }
        }

        /// <summary>
        /// 本期折旧金额
        /// </summary>
        private String _HJBQZJEKJZJE;

        /// <summary>
        /// 本期折旧金额
        /// </summary>
        public String HJBQZJEKJZJE
        {
            get { return _HJBQZJEKJZJE; }
            set
            {
                // Setting one current-period total does not notify or update the other four.
                _HJBQZJEKJZJE = value;
                RaisePropertyChanged("HJBQZJEKJZJE");
            }
        }

        /// <summary>
        /// 本期折旧金额
        /// </summary>
        private String _HJBQZJENSTZE;

        /// <summary>
        /// 本期折旧金额
        /// </summary>
        public String HJBQZJENSTZE
        {
            get { return _HJBQZJENSTZE; }
            set
            {
                _HJBQZJENSTZE = value;
                RaisePropertyChanged("HJBQZJENSTZE");
            }
        }

        /// <summary>
        /// 本期折旧金额
        /// </summary>
        private String _HJBQZJESSJSZJE;

        /// <summary>
        /// 本期折旧金额
        /// </summary>
        public String HJBQZJESSJSZJE
        {
            get { return _HJBQZJESSJSZJE; }
            set
            {
                _HJBQZJESSJSZJE = value;
                RaisePropertyChanged("HJBQZJESSJSZJE");
            }
        }

        /// <summary>
        /// 本期折旧金额
        /// </summary>
        private String _HJBQZJEZCZJE;

        /// <summary>
        /// 本期折旧金额
        /// </summary>
        public String HJBQZJEZCZJE
        {
            get { return _HJBQZJEZCZJE; }
            set
            {
                // HJBQZJEZCZJE is one of five separate totals. Any check that they
                // agree with the building and machinery columns must happen outside this class.
                _HJBQZJEZCZJE = value;
                RaisePropertyChanged("HJBQZJEZCZJE");
            }
        }

        /// <summary>
        /// 累计折旧金额
        /// </summary>
        private String _HJLJZJEJSZJTJE;

        /// <summary>
        /// 累计折旧金额
        /// </summary>
        public String HJLJZJEJSZJTJE
        {
            get { return _HJLJZJEJSZJTJE; }
            set
            {
                // The five "ZJ cumulative" fields mirror the current-period ones. Each holds
                // its own text, with no link to its current-period counterpart.
                _HJLJZJEJSZJTJE = value;
                RaisePropertyChanged("HJLJZJEJSZJTJE");
            }
        }

        /// <summary>
        /// 累计折旧金额
        /// </summary>
        private String _HJLJZJEKJZJE;

        /// <summary>
        /// 累计折旧金额
        /// </summary>
        public String HJLJZJEKJZJE
        {
            get { return _HJLJZJEKJZJE; }
            set
            {
                _HJLJZJEKJZJE = value;
                RaisePropertyChanged("HJLJZJEKJZJE");
            }
        }

        /// <summary>
        /// 累计折旧金额
        /// </summary>
        private String _HJLJZJENSTZE;

        /// <summary>
        /// 累计折旧金额
        /// </summary>
        public String HJLJZJENSTZE
        {
            get { return _HJLJZJENSTZE; }
            set
            {
                _HJLJZJENSTZE = value;
                RaisePropertyChanged("HJLJZJENSTZE");
            }
        }

        /// <summary>
        /// 累计折旧金额
        /// </summary>
        private String _HJLJZJESSJSZJE;

        /// <summary>
        /// 累计折旧金额
        /// </summary>
        public String HJLJZJESSJSZJE
        {
            get { return _HJLJZJESSJSZJE; }
            set
            {
                _HJLJZJESSJSZJE = value;
                RaisePropertyChanged("HJLJZJESSJSZJE");
            }
        }

        /// <summary>
        /// 累计折旧金额
        /// </summary>
        private String _HJLJZJEZCZJE;

        /// <summary>
        /// 累计折旧金额
        /// </summary>
        public String HJLJZJEZCZJE
        {
            get { return _HJLJZJEZCZJE; }
            set
            {
                // The cumulative and current-period book amounts are not compared here. A
                // cumulative value lower than the current one is stored as given.
                _HJLJZJEZCZJE = value;
                RaisePropertyChanged("HJLJZJEZCZJE");
            }
        }

        /// <summary>
        /// 合计原值
        /// </summary>
        private String _HJYZ;

        /// <summary>
        /// 合计原值
        /// </summary>
        public String HJYZ
        {
            get { return _HJYZ; }
            set
            {
                // HJYZ is not summed from FWJZWYZ and JQSBHQTGDZCYZ. It changes
                // only when set.
                _HJYZ = value;
                RaisePropertyChanged("HJYZ");
            }
        }

        /// <summary>
        /// 机器设备和其他固定资产本期折旧金额
        /// </summary>
        private String _JQSBHQTGDZCBQZJE;

        /// <summary>
        /// 机器设备和其他固定资产本期折旧金额
        /// </summary>
        public String JQSBHQTGDZCBQZJE
        {
            get { return _JQSBHQTGDZCBQZJE; }
            set
            {
                _JQSBHQTGDZCBQZJE = value;
                RaisePropertyChanged("JQSBHQTGDZCBQZJE");
            }
        }

        /// <summary>
        /// 机器设备和其他固定资产累计折旧金额
        /// </summary>
        private String _JQSBHQTGDZCLJZJE;

        /// <summary>
        /// 机器设备和其他固定资产累计折旧金额
        /// </summary>
        public String JQSBHQTGDZCLJZJE
        {
            get { return _JQSBHQTGDZCLJZJE; }
            set
            {
                // The machinery cumulative value is set independently of
                // JQSBHQTGDZCBQZJE.
                _JQSBHQTGDZCLJZJE = value;
                RaisePropertyChanged("JQSBHQTGDZCLJZJE");
            }
        }

        /// <summary>
        /// 机器设备和其他固定资产原值
        /// </summary>
        private String _JQSBHQTGDZCYZ;

        /// <summary>
        /// 机器设备和其他固定资产原值
        /// </summary>
        public String JQSBHQTGDZCYZ
        {
            get { return _JQSBHQTGDZCYZ; }
            set
            {
                _JQSBHQTGDZCYZ = value;
                RaisePropertyChanged("JQSBHQTGDZCYZ");
            }
        }

        /// <summary>
        /// 列次
        /// </summary>
        private String _LC;

        /// <summary>
        /// 列次
        /// </summary>
        public String LC
        {
            get { return _LC; }
            set
            {
                // Column and row numbers are strings. A cell is identified only by the pair of
                // values callers assign, and duplicates are not prevented.
                _LC = value;
                RaisePropertyChanged("LC");
            }
        }

        /// <summary>
        /// 项目2
        /// </summary>
        private String _XM1;

        /// <summary>
        /// 项目2
        /// </summary>
        public String XM1
        {
            get { return _XM1; }
            set
            {
                // The field _XM1 is exposed as XM1 and raised under that name. Both it and
                // XM are kept separately.
                _XM1 = value;
                RaisePropertyChanged("XM1");
            }
        }

        /// <summary>
        /// 项目
        /// </summary>
        private String _XM;

        /// <summary>
        /// 项目
        /// </summary>
        public String XM
        {
            get { return _XM; }
            set
            {
                _XM = value;
                RaisePropertyChanged("XM");
            }
        }

        /// <summary>
        /// 总计
        /// </summary>
        private String _ZJ;

        /// <summary>
        /// 总计
        /// </summary>
        public String ZJ
        {
            get { return _ZJ; }
            set
            {
                // ZJ is stored as set and is not derived from any column in this row.
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
    }
}
