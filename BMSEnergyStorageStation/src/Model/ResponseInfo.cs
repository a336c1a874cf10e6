/*
 * The answer to one request: a result, a message, a nullable receive code and two byte arrays.
 */
namespace BMSEnergyStorageStation.Model
{
    /// <summary>
    /// 一次请求的应答结果
    /// </summary>
    public class ResponseInfo
    {
        public EnumObj.RequestResult Result { get; set; }

        public string Msg { get; set; }

        public byte? RecCode { get; set; }

        public byte[] K2 { get; set; }

        public byte[] s4_Bytes { get; set; }
    }
}
