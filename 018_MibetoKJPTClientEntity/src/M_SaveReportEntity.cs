/*
 * Bundles twenty lists of row entities into one object, one list per row type, so the tables of a
 * whole report travel together.
 */
namespace Mibeto.KJPT.ClientEntity
{
    using System.Collections.Generic;
    public class M_SaveReportEntity : BaseEntity
    {
        #region 模型
        /// <summary>
        /// These are public fields, not properties, and none is initialized. Each list is null
        /// until a caller assigns it, so readers must check for null before iterating, and
        /// assigning a list calls no RaisePropertyChanged.
        /// </summary>
        public List<M_SB_SDSNBA_CZ_ZWCZ_MXEntity> listM_SB_SDSNBA_CZ_ZWCZ_MX;
        public List<M_SB_SDSNBA_CZ_ZWCZ_ZQEntity> listM_SB_SDSNBA_CZ_ZWCZ_ZQ;
        public List<M_SB_SDSNBA_CZ_ZWCZ_ZWEntity> listM_SB_SDSNBA_CZ_ZWCZ_ZW;
        public List<M_SB_SDSNBA_CZ_GQSG_ZREntity> listM_SB_SDSNBA_CZ_GQSG_ZR;
        public List<M_SB_SDSNBA_CZ_GQSG_XMMXEntity> listM_SB_SDSNBA_CZ_GQSG_XMMX;
        public List<M_SB_SDSNBA_CZ_GQSG_GQZCEntity> listM_SB_SDSNBA_CZ_GQSG_GQZC;
        public List<M_SB_SDSNBA_CZ_GQSG_GQSGFEntity> listM_SB_SDSNBA_CZ_GQSG_GQSGF;
        public List<M_SB_SDSNBA_CZ_GQSG_GQSGEntity> listM_SB_SDSNBA_CZ_GQSG_GQSG;
        /// <summary>
        /// The three ZCSG lists that follow hold ZR, XM and SRF rows, whose types all share the ZJ,
        /// GYJZ, ID and XMMC members.
        /// </summary>
        public List<M_SB_SDSNBA_CZ_ZCSG_ZREntity> listM_SB_SDSNBA_CZ_ZCSG_ZR;
        public List<M_SB_SDSNBA_CZ_ZCSG_XMEntity> listM_SB_SDSNBA_CZ_ZCSG_XM;
        public List<M_SB_SDSNBA_CZ_ZCSG_SRFEntity> listM_SB_SDSNBA_CZ_ZCSG_SRF;
        public List<M_SB_SDSNBA_CZ_ZCSG_SREntity> listM_SB_SDSNBA_CZ_ZCSG_SR;
        public List<M_SB_SDSNBA_CZ_ZCSG_MXEntity> listM_SB_SDSNBA_CZ_ZCSG_MX;
        public List<M_SB_SDSNBA_CZ_QYHB_GDXXEntity> listM_SB_SDSNBA_CZ_QYHB_GDXX;
        public List<M_SB_SDSNBA_CZ_QYHB_GQZCEntity> listM_SB_SDSNBA_CZ_QYHB_GQZC;
        public List<M_SB_SDSNBA_CZ_QYHB_QYXXEntity> listM_SB_SDSNBA_CZ_QYHB_QYXX;
        public List<M_SB_SDSNBA_CZ_QYFL_BFLEntity> listM_SB_SDSNBA_CZ_QYFL_BFL;
        public List<M_SB_SDSNBA_CZ_QYFL_FLXXEntity> listM_SB_SDSNBA_CZ_QYFL_FLXX;
        public List<M_SB_SDSNBA_CZ_QYFL_GDXXEntity> listM_SB_SDSNBA_CZ_QYFL_GDXX;
        public List<M_SB_SDSNBA_CZ_QYFL_QYXXEntity> listM_SB_SDSNBA_CZ_QYFL_QYXX;
        #endregion
    }
}
