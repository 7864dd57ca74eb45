/*
 * Extends JsonBase with one data property of type QyxxInfoData, which is null until assigned.
 */
namespace Mibeto.OSSP.ClientEntity.Json
{
    public class QyxxInfoJsonEntity : JsonBase
    {
        private QyxxInfoData _data;

        public QyxxInfoData data
        {
            get { return _data; }
            set { _data = value; }
        }
    }
}
