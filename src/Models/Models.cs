/*
 * Plain data classes that carry one row of a database table each, or one request body. RoleService
 * fills them by matching each public property name to a column of the same name, so renaming a
 * property or changing its type changes which column is read and how the value is converted.
 * Classes named get… hold subsets of a table's columns; columns without a matching property are
 * left out of the object.
 */
namespace RoleServiceApp.Models
{
    public class Role
    {
        public int RoleId { get; set; }
        public string RoleName { get; set; }
    }

    public class Designation
    {
        public int DesignationId { get; set; }
        public string DesgName { get; set; }
        public string Description { get; set; }
        public string DeptRoleId { get; set; }
        public string DeptUserLevelId { get; set; }
    }

    public class getDispersal
    {
        public int DcCode { get; set; }
        public string DcName { get; set; }
    }

    public class getAC
    {
        public int AcCode { get; set; }
        public string AcName { get; set; }
    }

    public class getDcAcmap
    {
        public int DcCode { get; set; }
        public int AcCode { get; set; }
    }

    public class getDistrict
    {
        public int DistCode { get; set; }
        public string DistName { get; set; }
    }

    public class getSector
    {
        public int AcCode { get; set; }
        public int SectorCode { get; set; }
        public string SectorName { get; set; }
    }

    public class getBooth
    {
        public int AcCode { get; set; }
        public int SectorCode { get; set; }
        public int BoothCode { get; set; }
        public string BoothName { get; set; }
    }

    public class getUser
    {
        public string EmpId { get; set; }
        public string UserName { get; set; }
        public int RoleId { get; set; }
        public int DesignationId { get; set; }
    }

    public class getUserAreaMapping
    {
        public string EmpId { get; set; }
        public int AcCode { get; set; }
        public int SectorCode { get; set; }
    }

    /// <summary>
    /// Unlike getUser, this also carries StateCode, so a lookup by employee id shows which state
    /// the user belongs to.
    /// </summary>
    public class User
    {
        public string EmpId { get; set; }
        public string UserName { get; set; }
        public int StateCode { get; set; }
        public int RoleId { get; set; }
        public int DesignationId { get; set; }
    }

    /// <summary>
    /// The body of the lookup by employee id; it has only the id to match.
    /// </summary>
    public class UserRequest
    {
        public string EmpId { get; set; }
    }

    /// <summary>
    /// Filled from Booth rows picked by district, so it carries DistCode where getBooth carries
    /// SectorCode.
    /// </summary>
    public class PollBoothSync
    {
        public int DistCode { get; set; }
        public int AcCode { get; set; }
        public int BoothCode { get; set; }
        public string BoothName { get; set; }
    }
}
