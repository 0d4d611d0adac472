/*
 * Answers each service operation by passing one fixed SQL statement and its arguments to Query,
 * which opens a fresh SQLite connection, binds the arguments and turns every row into a model
 * object. No state is kept between calls, so operations can be served in any order. Each master
 * reached by state and record type filters on both columns, which must therefore exist in its
 * table.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using Mono.Data.Sqlite;
using RoleServiceApp.Models;

namespace RoleServiceApp
{
    public class RoleService : IRoleService
    {
        public List<Role> GetRoles()
        {
            return Query<Role>("SELECT * FROM Role");
        }

        public List<Designation> GetDesignationMaster()
        {
            return Query<Designation>("SELECT * FROM Designation");
        }

        public List<getDispersal> GetDispersalCentreMaster(int stateCode, string recordType)
        {
            return Query<getDispersal>("SELECT * FROM DispersalCentre WHERE StateCode = ? AND RecordType = ?", stateCode, recordType);
        }

        public List<getAC> GetACMaster(int stateCode, string recordType)
        {
            return Query<getAC>("SELECT * FROM AC WHERE StateCode = ? AND RecordType = ?", stateCode, recordType);
        }

        public List<getDcAcmap> GetDcAcMapping(int stateCode, string recordType)
        {
            return Query<getDcAcmap>("SELECT * FROM DcAcMapping WHERE StateCode = ? AND RecordType = ?", stateCode, recordType);
        }

        public List<getDistrict> getdistrictMaster(int statecode, string recordtype)
        {
            return Query<getDistrict>("SELECT * FROM District WHERE StateCode = ? AND RecordType = ?", statecode, recordtype);
        }

        public List<getSector> GetSectorMaster(int statecode, string recordtype)
        {
            return Query<getSector>("SELECT * FROM Sector WHERE StateCode = ? AND RecordType = ?", statecode, recordtype);
        }

        public List<getBooth> GetBoothMaster(int statecode, string recordtype)
        {
            return Query<getBooth>("SELECT * FROM Booth WHERE StateCode = ? AND RecordType = ?", statecode, recordtype);
        }

        public List<getUser> GetUserMaster(int statecode, string recordtype)
        {
            // The table is named User, which the statement uses as written.
            return Query<getUser>("SELECT * FROM User WHERE StateCode = ? AND RecordType = ?", statecode, recordtype);
        }

        public List<getUserAreaMapping> GetUserAreaMapping(int statecode, string recordtype)
        {
            return Query<getUserAreaMapping>("SELECT * FROM UserAreaMapping WHERE StateCode = ? AND RecordType = ?", statecode, recordtype);
        }

        public List<User> GetUserByEmpId(UserRequest request)
        {
            // An employee id with no matching row gives an empty list rather than an error.
            return Query<User>("SELECT * FROM User WHERE EmpId = ?", request.EmpId);
        }

        public List<PollBoothSync> GetPollingBoothData(int dist_code)
        {
            // Only DistCode filters here, so booths of every state and record type in that
            // district are returned.
            return Query<PollBoothSync>("SELECT * FROM Booth WHERE DistCode = ?", dist_code);
        }

        /// <summary>
        /// Runs the query with the values bound to its ? parameters in order, and fills one T per
        /// row from the columns named like T's properties.
        /// </summary>
        static List<T> Query<T>(string sql, params object[] values) where T : new()
        {
            var list = new List<T>();
            using (var connection = new SqliteConnection(ConfigurationManager.ConnectionStrings["RoleDb"].ConnectionString))
            using (var command = new SqliteCommand(sql, connection))
            {
                // Values bind to the ? marks strictly by position, so their number and order must
                // match the marks in the statement.
                foreach (var value in values)
                    command.Parameters.Add(new SqliteParameter { Value = value });
                // The connection opens only after the command and its parameters are set up, and
                // the using blocks close it even when reading fails.
                connection.Open();
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var item = new T();
                        // Every public property of T needs a column of the same name, or the
                        // lookup fails; extra columns such as StateCode and RecordType are never
                        // read. For example, a Role row holding 1 and 'Admin' sets RoleId to 1,
                        // after ChangeType turns the reader's value into int, and sets RoleName to
                        // "Admin".
                        foreach (var property in typeof(T).GetProperties())
                            property.SetValue(item, Convert.ChangeType(reader[property.Name], property.PropertyType));
                        list.Add(item);
                    }
                }
            }
            // With no matching rows the list comes back empty, not null.
            return list;
        }
    }
}
