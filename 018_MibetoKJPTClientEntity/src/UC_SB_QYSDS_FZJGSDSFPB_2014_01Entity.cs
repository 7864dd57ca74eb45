using System;

namespace Mibeto.KJPT.ClientEntity
{
    ///<summary>
    ///分支机构所得税分配表 实体类
    ///</summary>
    public class UC_SB_QYSDS_FZJGSDSFPB_2014_01Entity : BaseEntity
    {
        /// <summary>
        /// 报表项目编码
        /// </summary>
        private String _BBXMBM;

        /// <summary>
        /// 报表项目编码
        /// </summary>
        public String BBXMBM
        {
            // This row type serves the first part of the branch allocation table. The save entity
            // carries these rows in listUC_SB_QYSDS_FZJGSDSFPB_2014_01.
            get { return _BBXMBM; }
            set
            {
                _BBXMBM = value;
                RaisePropertyChanged("BBXMBM");
            }
        }

        /// <summary>
        /// 报表项目名称
        /// </summary>
        private String _BBXMMC;

        /// <summary>
        /// 报表项目名称
        /// </summary>
        public String BBXMMC
        {
            get { return _BBXMMC; }
            set
            {
                _BBXMMC = value;
                RaisePropertyChanged("BBXMMC");
            }
        }

        /// <summary>
        /// 操作网点编号
        /// </summary>
        private String _CZWDBH;

        /// <summary>
        /// 操作网点编号
        /// </summary>
        public String CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                // The notification is raised after the assignment. A listener that reads
                // CZWDBH therefore always gets the value just written.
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
                // CZWDXH is a nullable int here, while the part 2 row type stores its
                // serial as a string. Code that copies serials between the two must convert
                // between the types.
                _CZWDXH = value;
                RaisePropertyChanged("CZWDXH");
            }
        }

        /// <summary>
        /// 分支机构分摊所得税额
        /// </summary>
        private String _FZJGFTSDSE;

        /// <summary>
        /// 分支机构分摊所得税额
        /// </summary>
        public String FZJGFTSDSE
        {
            get { return _FZJGFTSDSE; }
            set
            {
                // The apportioned amounts are strings. Nothing here checks that the branch, head
                // office and central shares add up to YNSDSE, so any such rule lives
                // with the callers.
                _FZJGFTSDSE = value;
                RaisePropertyChanged("FZJGFTSDSE");
            }
        }

        /// <summary>
        /// 应纳所得税额
        /// </summary>
        private String _YNSDSE;

        /// <summary>
        /// 应纳所得税额
        /// </summary>
        public String YNSDSE
        {
            get { return _YNSDSE; }
            set
            {
                _YNSDSE = value;
                RaisePropertyChanged("YNSDSE");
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
                // ZJ is set independently of the tax columns in this row and is never derived
                // from them here.
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }

        /// <summary>
        /// 总机构财政集中分配所得税额
        /// </summary>
        private String _ZJGCZJZFPSDSE;

        /// <summary>
        /// 总机构财政集中分配所得税额
        /// </summary>
        public String ZJGCZJZFPSDSE
        {
            get { return _ZJGCZJZFPSDSE; }
            set
            {
                _ZJGCZJZFPSDSE = value;
                RaisePropertyChanged("ZJGCZJZFPSDSE");
            }
        }

        /// <summary>
        /// 总机构分摊所得税额
        /// </summary>
        private String _ZJGFTSDSE;

        /// <summary>
        /// 总机构分摊所得税额
        /// </summary>
        public String ZJGFTSDSE
        {
            get { return _ZJGFTSDSE; }
            set
            {
                _ZJGFTSDSE = value;
                RaisePropertyChanged("ZJGFTSDSE");
            }
        }

        /// <summary>
        /// 总机构纳税人识别号
        /// </summary>
        private String _ZJGNSRSBH;

        /// <summary>
        /// 总机构纳税人识别号
        /// </summary>
        public String ZJGNSRSBH
        {
            get { return _ZJGNSRSBH; }
            set
            {
                // The taxpayer id is kept as text with no length or format check when it is
                // assigned.
                _ZJGNSRSBH = value;
                RaisePropertyChanged("ZJGNSRSBH");
            }
        }

        /// <summary>
        /// 总机构名称
        /// </summary>
        private String _ZJGMC;

        /// <summary>
        /// 总机构名称
        /// </summary>
        public String ZJGMC
        {
            get { return _ZJGMC; }
            set
            {
                _ZJGMC = value;
                RaisePropertyChanged("ZJGMC");
            }
        }
    }
}
