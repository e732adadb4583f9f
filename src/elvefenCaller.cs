/*
 * Fetches the user table from the UserInfor web service at the given URL and flattens each row
 * whose 挂失注销 column is "0" into one tab-separated string. Any failure returns the exception text
 * instead.
 */
using System;
using System.Linq;
using System.Text;
using elvefenOneCard;
using System.Data;

namespace csAdapter
{
    /// <summary>
    /// 学院一卡通
    /// </summary>
    public class elvefenCaller
    {
        public string getRecords(string urlOption)
        {
            StringBuilder b = new StringBuilder();
            try
            {
                UserInfor s = new UserInfor();
                s.Url = urlOption;
                // 1,200,000 milliseconds is 20 minutes, so the single GetUserInfor call below may
                // run that long before timing out.
                s.Timeout = 1200000;
                DataTable dt = s.GetUserInfor("");
                
                // Each kept row becomes a fixed run of fields separated by runs of tabs. 学生 and
                // memo are written as constants rather than read from the row, and records are
                // joined with no line break.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A row is written only when this value reads exactly "0"; any other value,
                    // including an empty cell, skips the row.
                    string lossStatus = dt.Rows[i]["挂失注销"].ToString();
                    //挂失注销状态字段
                    if (lossStatus == "0")
                    {
                        //读者条码
                                
                            b.Append("\t\t\t").Append(dt.Rows[i]["读者条码"]).Append("\t");
                                //姓名
                            b.Append(dt.Rows[i]["姓名"]).Append("\t")
                                //性别
                             .Append(dt.Rows[i]["性别"]).Append("\t\t")
                                //证件编号
                             .Append(dt.Rows[i]["借书证号"]).Append("\t\t\t\t\t\t\t\t")
                             //卡id
                             .Append(dt.Rows[i]["卡号"]).Append("\t\t");
                                    //身份
                             b.Append("学生").Append("\t")
                                    //到期日期
                             .Append("memo").Append("\t")
                                    //单位
                             .Append(dt.Rows[i]["单位"]).Append("\t\t\t\t");
                    }
                }
            }
            catch (Exception ex)
            {
                // Rows already built are dropped, so a failure returns the exception text alone.
                b.Clear();
                b.Append(ex.Message).Append(ex.Source).Append(ex.StackTrace).Append(ex.ToString());
            }
            return b.ToString();
        }
    }
}
