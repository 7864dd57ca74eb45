/*
 * Holds one suggestion record and its reply as settable properties on a BaseEntity subclass. Each
 * setter stores the value in its backing field and then calls RaisePropertyChanged with the
 * property's name. The order matters: anything that reads the property during that call already
 * gets the new value.
 */
using System;

namespace Mibeto.KJPT.ClientEntity
{
    public class SuggestEntity : BaseEntity
    {
        string content;//内容
        string ls_content;//历史内容
        string title;//题目
        string username;//发送人
        /// <summary>
        /// Both DateTime fields start as default(DateTime), which is DateTime.MinValue, until their
        /// setters run. Callers cannot tell an unset time from a time that was set to that value.
        /// </summary>
        DateTime sdatime;//发送时间
        string hdContent;//回答内容
        string hdr;//回答人
        DateTime hddatime;//回答时间

        public string HDContent
        {
            get { return hdContent; }
            set { hdContent = value; 
                this.RaisePropertyChanged("HDContent");
            }
        }

        /// <summary>
        /// Handler is the public name for the hdr field. The literal passed to RaisePropertyChanged
        /// is the property name, not the field name, and must be renamed along with the property.
        /// </summary>
        public string Handler
        {
            get { return hdr; }
            set { hdr = value;
                this.RaisePropertyChanged("Handler");
            }
        }

        public DateTime HDdatime
        {
            get { return hddatime; }
            set { hddatime = value;
                this.RaisePropertyChanged("HDdatime");
            }
        }

        public DateTime SubmittedTime
        {
            get { return sdatime; }
            set { sdatime = value;
                this.RaisePropertyChanged("SubmittedTime");
            }
        }
        public string Username
        {
            get { return username; }
            set { username = value;
                this.RaisePropertyChanged("Username");
            }
        }

        public string Content
        {
            get { return content; }
            set { content = value;
                this.RaisePropertyChanged("Content");
            }
        }
        public string LS_Content
        {
            get { return ls_content; }
            set { ls_content = value;
                this.RaisePropertyChanged("LS_Content");
            }
        }

        public string Title
        {
            get { return title; }
            set { title = value;
                this.RaisePropertyChanged("Title");
            }
        }
    }
}
