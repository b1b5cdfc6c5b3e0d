using System.Collections.Generic;
using System.ServiceModel;
using DORNETEC.Common.Model;
using System.ComponentModel.Composition;

namespace DORNETEC.Service.WCF
{
    [ServiceContract]
    public interface ICSOAService
    {

        [OperationContract]
        System.Collections.Generic.List<DTO_USERS> GetAllUsers();

         
    }
}
