/*
 * Represents one row of VAT schedule five as two key and content pairs for the non-taxable items.
 * Each setter stores its value and then calls the inherited RaisePropertyChanged with its own
 * property name, without checking the text.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// 增值税纳税申报表附列资料（五）对应的表结构
    /// </summary>
    public class VATTaxableDeduction_MX1Entity : BaseEntity
    {
        private string zj;
        public string ZJ
        {
            get
            {
                return this.zj;
            }
            set
            {
                this.zj = value;
                this.RaisePropertyChanged("ZJ");
            }
        }
        /// <summary>
        /// Starts at 0; the class assigns no numbers itself, so uniqueness depends on the caller.
        /// </summary>
        private double id;
        /// <summary>
        /// 序号主键唯一标识
        /// </summary>
        public double ID
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
                this.RaisePropertyChanged("ID");
            }
        }

        /// <summary>
        /// Project1 pairs with Content1, and Project2 with Content2; each setter updates only its
        /// own field, so a key and its content can be changed separately and left out of step.
        /// </summary>
        private string project1;
        /// <summary>
        /// 不征增值税项目保存的键第一个值
        /// </summary>
        public string Project1
        {
            get
            {
                return this.project1;
            }
            set
            {
                this.project1 = value;
                this.RaisePropertyChanged("Project1");
            }
        }
        private string content1;
        /// <summary>
        /// 不征增值税项目 保存的值第一个值
        /// </summary>
        public string Content1
        {
            get
            {
                return this.content1;
            }
            set
            {
                this.content1 = value;
                this.RaisePropertyChanged("Content1");
            }
        }
        /// <summary>
        /// The second pair may stay null while the first is filled; nothing requires both pairs to
        /// be present.
        /// </summary>
        private string project2;
        /// <summary>
        /// 不征增值税项目保存的键第二个值
        /// </summary>
        public string Project2
        {
            get
            {
                return this.project2;
            }
            set
            {
                this.project2 = value;
                this.RaisePropertyChanged("Project2");
            }
        }
        private string content2;
        /// <summary>
        /// 不征增值税项目 保存的值第二个值
        /// </summary>
        public string Content2
        {
            get
            {
                return this.content2;
            }
            set
            {
                this.content2 = value;
                this.RaisePropertyChanged("Content2");
            }
        }
    }
}
