/*
 * Tests the service end to end as separate processes: the fixture makes roles.db with the sqlite3
 * tool, starts the built service under mono in the same folder and waits for its ready line. Every
 * test then calls that running service over HTTP, as JSON requests or through a SOAP channel. The
 * fixture is shared by the whole test class, so the service starts once and stops when Dispose
 * sends the Enter it waits for. Expected answers come from the rows written by the fixture.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using Xunit;

namespace RoleServiceApp.Tests
{
    /// <summary>
    /// Starts the built service as its users do, in a temporary folder whose roles.db holds rows of
    /// states 1 and 2 and record types A and B.
    /// </summary>
    public class ServiceFixture : IDisposable
    {
        /// <summary>
        /// In each three-row table only the first row is of state 1 and type A, so a filter that
        /// dropped either condition would return more than one row.
        /// </summary>
        const string Rows = @"
INSERT INTO Role VALUES (1,'Admin');
INSERT INTO Designation VALUES (5,'SDO','Sub divisional','R1','L2');
INSERT INTO DispersalCentre VALUES (1,'A',11,'DC'),(2,'A',12,'x'),(1,'B',13,'x');
INSERT INTO AC VALUES (1,'A',21,'AC'),(2,'A',22,'x'),(1,'B',23,'x');
INSERT INTO DcAcMapping VALUES (1,'A',11,21),(2,'A',12,22),(1,'B',13,23);
INSERT INTO District VALUES (1,'A',7,'Dist'),(2,'A',8,'x'),(1,'B',9,'x');
INSERT INTO Sector VALUES (1,'A',21,31,'Sec'),(2,'A',22,32,'x'),(1,'B',23,33,'x');
INSERT INTO Booth VALUES (1,'A',7,21,31,41,'Booth'),(2,'A',8,22,32,42,'x'),(1,'B',9,23,33,43,'x');
INSERT INTO User VALUES (1,'A','E1','Asha',1,5),(2,'A','E2','x',1,5),(1,'B','E3','x',1,5);
INSERT INTO UserAreaMapping VALUES (1,'A','E1',21,31),(2,'A','E2',22,32),(1,'B','E3',23,33);";

        /// <summary>
        /// A random folder name keeps runs from sharing a database file.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly Process service;

        public ServiceFixture()
        {
            Directory.CreateDirectory(folder);
            var sqlite = Start("sqlite3", "roles.db");
            // The schema file is read from the test output folder, and its tables must exist
            // before the rows are inserted.
            sqlite.StandardInput.Write(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")) + Rows);
            // Closing input ends the sqlite3 session, so WaitForExit returns once the database is
            // written.
            sqlite.StandardInput.Close();
            sqlite.WaitForExit();
            service = Start("mono", typeof(RoleService).Assembly.Location);
            // Program prints this line only after opening its host, so the tests never call before
            // the endpoints are listening.
            while (!service.StandardOutput.ReadLine().StartsWith("Press Enter")) { }
        }

        Process Start(string program, string argument)
        {
            // Redirecting input and output needs UseShellExecute turned off.
            return Process.Start(new ProcessStartInfo(program, argument) { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
        }

        public void Dispose()
        {
            // This empty line satisfies the service's Console.ReadLine, which lets it close the
            // host and exit.
            service.StandardInput.WriteLine();
            service.WaitForExit();
            // The folder is deleted only after the service has exited.
            Directory.Delete(folder, true);
        }
    }

    public class RoleServiceTests : IClassFixture<ServiceFixture>
    {
        static string Call(string path, string body = null)
        {
            using (var client = new WebClient())
            {
                var address = "http://localhost:8733/RoleService.svc/" + path;
                // Without a body the call is a GET; with one it is a POST of JSON.
                if (body == null)
                    return client.DownloadString(address);
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                return client.UploadString(address, body);
            }
        }

        /// <summary>
        /// Expected JSON is written with ' for ". The masters asked for by state and record type
        /// answer with the rows of state 1 and type A only.
        /// </summary>
        [Theory]
        [InlineData("GetRoles", null, "[{'RoleId':1,'RoleName':'Admin'}]")]
        [InlineData("GetDesignationMaster", null, "[{'DeptRoleId':'R1','DeptUserLevelId':'L2','Description':'Sub divisional','DesgName':'SDO','DesignationId':5}]")]
        [InlineData("GetDispersalCentreMaster?stateCode=1&recordType=A", null, "[{'DcCode':11,'DcName':'DC'}]")]
        [InlineData("GetACMaster?stateCode=1&recordType=A", null, "[{'AcCode':21,'AcName':'AC'}]")]
        [InlineData("GetDcAcMapping?stateCode=1&recordType=A", null, "[{'AcCode':21,'DcCode':11}]")]
        [InlineData("getdistrictMaster?stateCode=1&recordType=A", null, "[{'DistCode':7,'DistName':'Dist'}]")]
        [InlineData("GetSectorMaster?stateCode=1&recordType=A", null, "[{'AcCode':21,'SectorCode':31,'SectorName':'Sec'}]")]
        [InlineData("GetBoothMaster?stateCode=1&recordType=A", null, "[{'AcCode':21,'BoothCode':41,'BoothName':'Booth','SectorCode':31}]")]
        [InlineData("GetUserMaster?stateCode=1&recordType=A", null, "[{'DesignationId':5,'EmpId':'E1','RoleId':1,'UserName':'Asha'}]")]
        [InlineData("GetUserAreaMapping?stateCode=1&recordType=A", null, "[{'AcCode':21,'EmpId':'E1','SectorCode':31}]")]
        [InlineData("GetUserByEmpId", "{\"EmpId\":\"E1\"}", "[{'DesignationId':5,'EmpId':'E1','RoleId':1,'StateCode':1,'UserName':'Asha'}]")]
        [InlineData("GetUserByEmpId", "{\"EmpId\":\"nobody\"}", "[]")]
        [InlineData("GetPollingBoothData?dist_code=7", null, "[{'AcCode':21,'BoothCode':41,'BoothName':'Booth','DistCode':7}]")]
        public void OperationAnswersFromDatabase(string path, string body, string json)
        {
            // Members appear in alphabetical order in every expected answer, not in the order the
            // model classes declare them.
            Assert.Equal(json.Replace('\'', '"'), Call(path, body));
        }

        [Fact]
        public void NonNumericStateCodeIsRejectedAndServiceGoesOn()
        {
            // "abc" cannot become the int argument, so an empty body is expected; the next call
            // shows the host still serves requests.
            Assert.Equal("", Call("GetACMaster?stateCode=abc&recordType=A"));
            Assert.Contains("Admin", Call("GetRoles"));
        }

        [Fact]
        public void SoapClientReachesService()
        {
            var factory = new ChannelFactory<RoleServiceReference2.IRoleService>(new BasicHttpBinding(), "http://localhost:8733/soap");
            var client = factory.CreateChannel();
            Assert.Equal("Admin", client.GetRoles().Single().RoleName);
            var designation = client.GetDesignationMaster().Single();
            // Converting the id to a string lets all five fields be compared in one assertion.
            Assert.Equal(new[] { "5", "SDO", "Sub divisional", "R1", "L2" }, new[] { designation.DesignationId.ToString(), designation.DesgName, designation.Description, designation.DeptRoleId, designation.DeptUserLevelId });
            Assert.Equal(11, client.GetDispersalCentreMaster(1, "A").Single().DcCode);
            factory.Close();
        }
    }
}
