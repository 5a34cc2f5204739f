using System;
using System.Text;
using System.Configuration;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;

namespace HomeDashboard.Class
{
    /// <summary>
    /// Thin JSON client for the office web service. The base address and the check-code header both
    /// come from the application settings.
    /// </summary>
    public class HomeServer
    {
        /// <summary>
        /// 调用Web数据
        /// </summary>
        /// <param name="strHttpMethod">传输类型：POST，PUT，GET</param>
        /// <param name="strPath">PATH</param>
        /// <param name="strJson">JSON字符串</param>
        public string GetWebServerData(string strHttpMethod, string strPath, string strJson)
        {
            try
            {
                // The path is appended to WEB_API_PATH with no separator added, so one of the two
                // must supply the slash. If either setting is missing, the result is a
                // NullReferenceException, which the catch below turns into the network message.
                WebRequest wr = WebRequest.Create(ConfigurationManager.AppSettings["WEB_API_PATH"].ToString() + strPath);
                // 设置HTTP方法GET、POST、PUT等
                wr.Method = strHttpMethod;
                // 设置传输类型：JSON如下形式
                wr.ContentType = "application/json; charset=UTF-8";
                //WebRequest 对象上调用 Headers.Add
                wr.Headers.Add("check-code", ConfigurationManager.AppSettings["check-code"].ToString());
                                
                // 将要发送的数据写入流中 
                if (!string.IsNullOrEmpty(strJson))
                {
                    // Only a non-empty body is written. An empty or null strJson sends no body and
                    // sets no content length.
                    byte[] data = Encoding.UTF8.GetBytes(strJson);
                    //设置 httpWebRequest.ContentLength 属性
                    wr.ContentLength = data.Length;
                    //通过 httpWebRequest.GetRequestStream() 方法获取请求流
                    Stream stream = wr.GetRequestStream();
                    // 向请求流中写入数据
                    stream.Write(data, 0, data.Length);
                    stream.Close();
                }
                //发送Http request 到服务器并读取返回结果
                HttpWebResponse myResponse = (HttpWebResponse)wr.GetResponse();
                //将返回的结果转化为流对象
                Stream myStream = myResponse.GetResponseStream();
                //读取流中的内容
                string strResult = (new StreamReader(myStream, Encoding.UTF8)).ReadToEnd();
                // Closing the response frees its connection; left open, the third request to the
                // same service waits for a free connection until it times out.
                myResponse.Close();
                return strResult;
            }
            catch (Exception)
            {
                // Every failure, including bad configuration, an HTTP error status and a bad path,
                // is reported with the same network message, and the original exception is
                // discarded.
                throw new Exception("世界上最遥远的距离就是没有网络，请检查网络设置！");
            }
        }
    }
}
