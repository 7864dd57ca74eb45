/*
 * Mirrors one record's values in change-signalling properties: each setter writes its private
 * field, then calls RaisePropertyChanged from BaseEntity with a lambda that names the property.
 * The ten members match those of the 105110 and 107010 classes. CZWDXH is a nullable int, and the
 * rest, JE included, are strings held exactly as assigned.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// With no constructor, every field starts null and stays so until assigned.
    /// </summary>
    public class UC_SB_SDSNBA107013Entity : BaseEntity
    {
        /// <summary>
        /// 行次
        /// </summary>
        private int? _CZWDXH;
        /// <summary>
        /// 行次
        /// </summary>
        public int? CZWDXH
        {
            get { return _CZWDXH; }
            set
            {
                _CZWDXH = value;
                // Writing the field first means code reached from RaisePropertyChanged reads the
                // new CZWDXH.
                RaisePropertyChanged(() => this.CZWDXH);
            }
        }

        /// <summary>
        /// 保报项目编码
        /// </summary>
        private string _BBXMBM;
        /// <summary>
        /// 保报项目编码
        /// </summary>
        public string BBXMBM
        {
            get { return _BBXMBM; }
            set
            {
                _BBXMBM = value;
                // No equality check is made, so setting the same BBXMBM again calls
                // RaisePropertyChanged again.
                RaisePropertyChanged(() => this.BBXMBM);
            }
        }

        /// <summary>
        /// 保报项目名称
        /// </summary>
        private string _BBXMMC;
        /// <summary>
        /// 保报项目名称
        /// </summary>
        public string BBXMMC
        {
            get { return _BBXMMC; }
            set
            {
                _BBXMMC = value;
                RaisePropertyChanged(() => this.BBXMMC);
            }
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        private string _GXSJ;
        /// <summary>
        /// 更新时间
        /// </summary>
        public string GXSJ
        {
            get { return _GXSJ; }
            set
            {
                _GXSJ = value;
                RaisePropertyChanged(() => this.GXSJ);
            }
        }

        /// <summary>
        /// 更新人
        /// </summary>
        private string _GXR;
        /// <summary>
        /// 更新人
        /// </summary>
        public string GXR
        {
            get { return _GXR; }
            set
            {
                _GXR = value;
                // GXR and GXSJ change only on direct assignment, and no other setter here touches
                // them.
                RaisePropertyChanged(() => this.GXR);
            }
        }

        /// <summary>
        /// 序号
        /// </summary>
        private string _HC;
        /// <summary>
        /// 序号
        /// </summary>
        public string HC
        {
            get { return _HC; }
            set
            {
                _HC = value;
                RaisePropertyChanged(() => this.HC);
            }
        }

        /// <summary>
        /// 行次业务唯一性校验码
        /// </summary>
        private string _CZWDBH;
        /// <summary>
        /// 行次业务唯一性校验码
        /// </summary>
        public string CZWDBH
        {
            get { return _CZWDBH; }
            set
            {
                _CZWDBH = value;
                RaisePropertyChanged(() => this.CZWDBH);
            }
        }

        /// <summary>
        /// 金额
        /// </summary>
        private string _JE;
        /// <summary>
        /// 金额
        /// </summary>
        public string JE
        {
            get { return _JE; }
            set
            {
                _JE = value;
                // JE is text, so "100" and "100.00" stay different stored values, and nothing here
                // sums or rounds them.
                RaisePropertyChanged(() => this.JE);
            }
        }

        private string _XM;
        public string XM
        {
            get { return _XM; }
            set
            {
                _XM = value;
                RaisePropertyChanged(() => this.XM);
            }
        }

        private string _ZJ;
        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                // ZJ, like XM, has no doc comment and uses the same setter shape as the rest.
                RaisePropertyChanged(() => this.ZJ);
            }
        }

    }
}
