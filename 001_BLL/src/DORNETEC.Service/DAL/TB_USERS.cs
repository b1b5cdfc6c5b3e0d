namespace DORNETEC.Service.DAL
{
    /// <summary>
    /// 用户表 TB_USERS
    /// </summary>
    public class TB_USERS
    {
        /// <summary>
        /// Read from column 0 of the SELECT in GetAllUsers.
        /// </summary>
        public int ID { get; set; }

        public string NAME { get; set; }
    }
}
