/*
 * Sends one message to the SendRequestMessageService SOAP client at the URL the caller passes, and
 * returns either the service reply or, on any failure, the exception text instead of throwing.
 */
using System;
using System.Linq;
using System.Text;
using csAdapter.cityCard;

namespace csAdapter
{
    /// <summary>
    /// 一城通 
    /// </summary>
    public class cityCaller
    {
        /// <summary>
        /// 安装核验卡
        /// </summary>
        /// <param name="bsId"></param>
        /// <param name="bsMsg"></param>
        /// <returns></returns>
        public string verify(string bsId, string bsMsg, string urlOption)
        {
            StringBuilder b = new StringBuilder();
            try
            {
                cityCard.SendRequestMessageService s = new cityCard.SendRequestMessageService();
                s.Url = urlOption;
                // The timeout is in milliseconds, so the call gives up after 10 seconds and the
                // timeout error comes back as text.
                s.Timeout = 10000;
                b.Append(s.onSendMessage(bsId, bsMsg));
            }
            catch (Exception ex)
            {
                b.Append(ex.Message).Append(ex.Source).Append(ex.StackTrace).Append(ex.ToString());
            }
            return b.ToString();
        }
    }
}
