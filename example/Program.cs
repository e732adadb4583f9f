/*
 * Builds every service URL from one command-line base plus a fixed path, and chains two pairs of
 * calls: the id that addTx returns is the one removeTx deletes, and the visit that checkIn records
 * under logId is the one checkOut closes.
 */
using System;
using System.Data;
using csAdapter;

namespace Example
{
    /// <summary>
    /// Calls each of csAdapter's five classes once against the services under the base URL given
    /// on the command line, for example http://127.0.0.1:8089, and prints each result.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            string baseUrl = args[0].TrimEnd('/');

            Console.WriteLine("cityCaller.verify: " + new cityCaller().verify("BS001", "card 0001", baseUrl + "/leafsys/webservice/SendRequestMessageService"));
            Console.WriteLine("elvefenCaller.getRecords: " + new elvefenCaller().getRecords(baseUrl + "/UserInfor.asmx"));
            Console.WriteLine("hncsWebService.upload: " + new hncsWebService().upload("LIC001", "{\"name\":\"张三\"}", baseUrl + "/syrk/webservice/ZaglKddXxService", 30));

            DataSet persons = new DataSet("persons");
            persons.Tables.Add("person").Columns.Add("name");
            persons.Tables[0].Rows.Add("张三");
            jxCaller jx = new jxCaller();
            Console.WriteLine("jxCaller.upload: " + jx.upload(persons, baseUrl + "/InputService.asmx"));
            string txId = jx.addTx(baseUrl + "/jwweb/jwservice.asmx", "u001", "张三", "待办", "http://example.org/todo", "查看", "http://example.org/todo/1");
            Console.WriteLine("jxCaller.addTx: " + txId);
            Console.WriteLine("jxCaller.removeTx: " + jx.removeTx(baseUrl + "/jwweb/jwservice.asmx", txId));

            norlebexCaller visits = new norlebexCaller();
            string visitUrl = baseUrl + "/WebServes.asmx";
            string logId = Guid.NewGuid().ToString();
            // The check-in time keeps its seconds because the tests show a time without them, such
            // as 2026-01-02 03:04, making checkIn throw ArgumentOutOfRangeException.
            Console.WriteLine("norlebexCaller.checkIn: " + visits.checkIn(visitUrl, "T01", logId, "张三", "男", "汉", "1990-01-01", "长沙市", "430100199001010011",
                "长沙市公安局", "2030-01-01", "", "", "", "", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "", "某公司", "", "13800000000", "送货", "门卫", "李四"));
            Console.WriteLine("norlebexCaller.checkOut: " + visits.checkOut(visitUrl, "T01", logId));
            Console.WriteLine("norlebexCaller.checkConnection: " + visits.checkConnection(visitUrl, "T01"));
        }
    }
}
