/*
 * Copies user records between the data-layer TB_USERS entity and the DTO_USERS transfer object by
 * matching property names through reflection. Reads go from the DAL into DTOs, and new users go
 * from a DTO into an entity handed to the DAL. The class is exported to MEF under the contract
 * "Users".
 */
namespace DORNETEC.Service.BLL
{
    using DORNETEC.Common.Model;
    using DORNETEC.Service.DAL;
    using DORNETEC.Service.IBLL;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Linq;

    /// <summary>
    /// 用户服务类
    /// </summary>
    [Export("Users", typeof(IServiceUser))]
    public class ServiceUser : IServiceUser
    {
     public List<DTO_USERS> GetAllUser(){
      List<DTO_USERS> dtousers = new List<DTO_USERS>();
      DORNETEC.Service.DAL.ServiceUser userDal = new DORNETEC.Service.DAL.ServiceUser();
      var users = userDal.GetAllUsers();
      // The property lists are fetched once, so every user in the loop reuses them.
      var dalprops = typeof(TB_USERS).GetProperties();   
     var dtoprops = typeof(DTO_USERS).GetProperties();   
     foreach(var user in users)
     {
      var dto = new  DTO_USERS();
  foreach( var oProp in dalprops) 
  {   
     // Matching is by name only. Properties without a same-named counterpart are left at their
     // default.
     var ResultProp=dtoprops.FirstOrDefault(x=> x.Name == oProp.Name);
     if (ResultProp == null){continue;}
    ResultProp.SetValue(dto,oProp.GetValue(user),null);
  }
  dtousers.Add(dto);
     }
     return dtousers;
     }
   public void AddUser(DTO_USERS oUser)
   {
    var eUser = new TB_USERS();
    foreach (var oProp in typeof(DTO_USERS).GetProperties())
    {
     // This is the reverse direction: each DTO property looks up its entity counterpart. A name
     // match with an incompatible type makes SetValue throw.
     var ResultProp = typeof(TB_USERS).GetProperty(oProp.Name);
     if (ResultProp == null){continue;}
     ResultProp.SetValue(eUser, oProp.GetValue(oUser), null);
    }
    // The filled entity is passed to a new DAL instance for storage.
    new DORNETEC.Service.DAL.ServiceUser().AddUser(eUser);
   }
    }
}
