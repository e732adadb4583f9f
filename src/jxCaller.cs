/*
 * Wraps two generated web service clients behind simple calls: one sends a DataSet of person data,
 * the other adds or removes entries. Each call points its client at the URL passed in, and none
 * catches exceptions, so service errors reach the caller.
 */
using csAdapter.jxInputService;
using csAdapter.JWService;
using System.Web.Services;

namespace csAdapter
{
    /// <summary>
    /// 公安服务接口
    /// </summary>
    public class jxCaller
    {
        /// <summary>
        /// 上传人员数据
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public string upload(System.Data.DataSet dt, string urlOption)
        {
            InputService s = new InputService();
            s.Url = urlOption;
            return s.GetInputService(dt);
        }
        /// <summary>
        /// 新增提推信息
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public string addTx(string serviceUrl,string userId, string userName,string title, string titleLink, string buttonTitle, string buttonLink)
        {
            JWService.JWService s = new JWService.JWService();
            s.Url = serviceUrl;
            // The third and fourth arguments are always sent as empty strings.
            return s.AddDBSX(userId, userName, "", "", title, titleLink, buttonTitle, buttonLink);
        }
        /// <summary>
        /// 删除提推信息
        /// </summary>
        /// <param name="txId"></param>
        /// <returns></returns>
        public string removeTx(string serviceUrl, string txId)
        {
            JWService.JWService s = new JWService.JWService();
            s.Url = serviceUrl;
            s.DelDBSX(txId);
            // This literal is returned whenever DelDBSX completes without throwing; DelDBSX
            // produces no result to check.
            return "success";
        }
    }
}
