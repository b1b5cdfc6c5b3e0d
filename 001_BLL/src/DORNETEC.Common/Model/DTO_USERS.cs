/*
 * Holds a user's ID and name as passed through the service interface.
 */
namespace DORNETEC.Common.Model
{
    /// <summary>
    /// 用户数据传输对象
    /// </summary>
    public class DTO_USERS
    {
        public int ID { get; set; }

        public string NAME { get; set; }
    }
}
