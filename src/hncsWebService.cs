/*
 * Uploads a registration code and a data string through the ZAGL_WWSJSB operation of the generated
 * SOAP client at a caller-given URL. It returns the service reply or, on failure, the exception
 * text.
 */
using csAdapter.hncsWebReference;
using System;
using System.Linq;
using System.Text;

namespace csAdapter
{
    /// <summary>
    /// 一网管应用接口
    /// </summary>
    public class hncsWebService
    {
        /// <summary>
        /// 传入单位登记码、数据JSON，返回上传结果JSON
        /// （单位处理结果JSON与业务数据JSON参数JSON结构体要求）
        /// </summary>
        /// <param name="lic"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public string upload(string lic, string data, string urlOption, int timeoutSeconds)
        {
            StringBuilder b = new StringBuilder();
            try
            {
                csAdapter.hncsWebReference.ZaglKddXxServiceImplService s = new csAdapter.hncsWebReference.ZaglKddXxServiceImplService();
                s.Url =urlOption;
                // The caller gives seconds and the client expects milliseconds, so a
                // timeoutSeconds of 30 becomes 30000.
                s.Timeout = timeoutSeconds * 1000;
                return s.ZAGL_WWSJSB(lic, data);
            }
            catch (Exception ex)
            {
                b.Append(ex.Message).Append(ex.Source).Append(ex.StackTrace).Append(ex.ToString());
                return b.ToString();
            }
        }
    }
}
