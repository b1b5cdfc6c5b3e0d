/*
 * WCF contract exposing one operation that returns every user.
 */
using System.Collections.Generic;
using System.ServiceModel;
using DORNETEC.Common.Model;

namespace DORNETEC.Service.WCF
{
    [ServiceContract]
    public interface ICSOAService
    {

        [OperationContract]
        List<DTO_USERS> GetAllUsers();

         
    }
}
