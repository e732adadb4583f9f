/*
 * Maps visitor check-in, check-out and heartbeat calls onto the WebServes SOAP client at a
 * caller-given URL. A true service result becomes "success" and a false one becomes an empty
 * string. checkIn copies its arguments into a VisitRecord, fills fields with no input with empty
 * strings or zero, and reads dates by fixed character positions. Service exceptions are returned
 * as their ToString text.
 */
using System;
using csAdapter.norlebexWebReference;

namespace csAdapter
{
    public class norlebexCaller
    {
        /// <summary>
        /// 登记上传
        /// </summary>
        /// <returns></returns>
        public string checkIn(string serviceUrl, string termId, string logId, string guestName, string sex, string nation, string birthday, string address,
            string idcard, string issue, string effDate, string remark1, string remark2, string remark3, string remark4,  string checkInTime, string goods,
             string guestOrg, string car, string phone, string reason, string oper, string hostName)
        {
            csAdapter.norlebexWebReference.WebServes s = new csAdapter.norlebexWebReference.WebServes();
            s.Url = serviceUrl;
            VisitRecord model= new VisitRecord();

            // logId is stored as the record's Guid; checkOut later sends the same value to
            // InterNetUpdatePenson to close the visit.
            model.Guid=logId;
            model.Goodtype="";
            model.Istf="";
            model.Danweiid="";
            model.Momey = "";
            model.Machineip = termId;
            model.Id = 0;
            model.VisitorName = guestName;
            model.Sex = sex;
            model.Nation = nation;
            model.Birthday = birthday;
            
            model.Address = address;
            model.IdCard = idcard;
            model.Issuing = issue;
            model.Photo = null;
            // An empty effDate maps to 1900-01-01. Otherwise characters 0-3, 5-6 and 8-9 are
            // parsed as year, month and day, so text shaped like yyyy-MM-dd works whatever
            // characters sit at positions 4 and 7. This parsing runs before the try block, so
            // short or non-numeric text throws to the caller.
            if (effDate.Length == 0) {
                model.ValidataDate = new DateTime(1900, 1, 1);
            }
            else {
                model.ValidataDate = new DateTime(int.Parse(effDate.Substring(0,4)),int.Parse(effDate.Substring(5, 2)),int.Parse(effDate.Substring(8, 2)));
            }

            model.Remark1 = remark1;
            model.Remark2 = remark2;
            model.Remark3 = remark3;
            model.Remark4 = remark4;

            // Uses the same fixed positions as effDate, extended with hour, minute and second at
            // positions 11, 14 and 17 (yyyy-MM-dd HH:mm:ss); empty text gives 1900-01-01.
            if (checkInTime.Length == 0)
            {
                model.CheckInTime = new DateTime(1900, 1, 1);
            }
            else
            {
                model.CheckInTime = new DateTime(int.Parse(checkInTime.Substring(0, 4)), int.Parse(checkInTime.Substring(5, 2)), int.Parse(checkInTime.Substring(8, 2)), int.Parse(checkInTime.Substring(11, 2)), int.Parse(checkInTime.Substring(14, 2)), int.Parse(checkInTime.Substring(17, 2)));
            }
            // A new check-in always carries 1900-01-01 as its check-out time.
            model.CheckOutTime = new DateTime(1900, 1, 1);
            model.GoodsName = goods;
            model.CompanyName = guestOrg;
            model.CarNum = car;
            model.Telphone = phone;
            model.Reasons = reason;
            model.Operator = oper;
            model.VisitPenson = hostName;
            model.VisitorId = 0;
            
            try
            {
                // Only errors from the upload itself land in the catch; a false reply returns an
                // empty string rather than error text.
                return s.InterNetUploadPenson(model) ? "success" : "";

            }
            catch (Exception ex)
            {
                return ex.ToString();
            }
        }
        /// <summary>
        /// 离开上传
        /// </summary>
        /// <param name="serviceUrl"></param>
        /// <param name="logId"></param>
        /// <returns></returns>
        public string checkOut(string serviceUrl,string termId,string logId)
        {
            csAdapter.norlebexWebReference.WebServes s = new csAdapter.norlebexWebReference.WebServes();
            s.Url = serviceUrl;
            try
            {
                // As in checkIn, a false reply returns an empty string and only a thrown error
                // returns text.
                return s.InterNetUpdatePenson(logId) ? "success" : "";
            }
            catch (Exception ex)
            {
                return ex.ToString();
            }
        }
        /// <summary> 
        /// 测试连接
        /// </summary>
        /// <param name="serviceUrl"></param>
        /// <returns></returns>
        public string checkConnection(string serviceUrl, string termId)
        {
            csAdapter.norlebexWebReference.WebServes s = new csAdapter.norlebexWebReference.WebServes();
            s.Url = serviceUrl;
            try
            {
                // The heartbeat's return value is not read; reaching the next line without an
                // exception counts as a working connection.
                s.InterNetUploadHeartbeat(termId);
                return "success";
            }
            catch (Exception ex)
            {
                return ex.ToString();
            }
        }

    }
}
