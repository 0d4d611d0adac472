/*
 * Declares the WCF contract for a web service that returns lookup lists as JSON over HTTP. Each
 * operation is reached at the path in its UriTemplate. GetRoles and GetDesignationMaster take no
 * input, and most other lookups read a state code and a record type from the query string.
 * GetUserByEmpId is the only POST operation and takes its input from a JSON request body. A class
 * implementing this interface supplies the data, while these attributes set the routing and wire
 * format.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using RoleServiceApp.Models;

namespace RoleServiceApp
{
    [ServiceContract]
    public interface IRoleService
    {


        /// <summary>
        /// Takes no parameters, so the fixed path alone selects this operation and the whole list
        /// is returned.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetRoles")]
        List<Role> GetRoles();


        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetDesignationMaster")]
        List<Designation> GetDesignationMaster();


        /// <summary>
        /// The query values are bound by name to the method parameters, and stateCode is converted
        /// to an int before the call.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetDispersalCentreMaster?stateCode={stateCode}&recordType={recordType}")]
        List<getDispersal> GetDispersalCentreMaster(int stateCode, string recordType);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetACMaster?stateCode={stateCode}&recordType={recordType}")]
        List<getAC> GetACMaster(int stateCode, string recordType);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetDcAcMapping?stateCode={stateCode}&recordType={recordType}")]
        List<getDcAcmap> GetDcAcMapping(int stateCode, string recordType);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json, UriTemplate = "/getdistrictMaster?stateCode={stateCode}&recordType={recordType}")]
        List<getDistrict> getdistrictMaster(int statecode, string recordtype);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetSectorMaster?stateCode={stateCode}&recordType={recordType}")]
        List<getSector> GetSectorMaster(int statecode, string recordtype);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetBoothMaster?stateCode={stateCode}&recordType={recordType}")]
        List<getBooth> GetBoothMaster(int statecode, string recordtype);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetUserMaster?stateCode={stateCode}&recordType={recordType}")]
        List<getUser> GetUserMaster(int statecode, string recordtype);

        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetUserAreaMapping?stateCode={stateCode}&recordType={recordType}")]
        List<getUserAreaMapping> GetUserAreaMapping(int statecode, string recordtype);

        /// <summary>
        /// Uses POST, so the request must carry a JSON body that is deserialized into UserRequest.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json, UriTemplate = "/GetUserByEmpId")]
        List<User> GetUserByEmpId(UserRequest request);


        /// <summary>
        /// Reads only dist_code from the query string and converts it to an int.
        /// </summary>
        [OperationContract]
        [WebGet(ResponseFormat = WebMessageFormat.Json, UriTemplate = "/GetPollingBoothData?dist_code={dist_code}")]
        List<PollBoothSync> GetPollingBoothData(int dist_code);

    }
}
