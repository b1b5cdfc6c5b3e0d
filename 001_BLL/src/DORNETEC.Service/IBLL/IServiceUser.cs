/*
 * Declares the user operations offered to callers in terms of DTO_USERS: listing all users and
 * adding one.
 */
namespace DORNETEC.Service.IBLL
{
    using DORNETEC.Common.Model;
    using System.Collections.Generic;

    /// <summary>
    /// 用户服务接口
    /// </summary>
    public interface IServiceUser
    {
        List<DTO_USERS> GetAllUser();

        void AddUser(DTO_USERS oUser);
    }
}
