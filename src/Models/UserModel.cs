using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Linq;
using System;

namespace PaginationInAspNetMvc.Models
{
    /// <summary>
    /// Each model instance opens its own data context, so counts and pages come from separate
    /// queries.
    /// </summary>
    public class UserModel
    {
        private UsersDbDataContext db = new UsersDbDataContext();

        /// <summary>
        /// This method is used to get total number of users in users table.
        /// </summary>
        /// <returns>Number of users in db.</returns>
        public int GetTotalUsers()
        {
            // Runs a COUNT query on the database each call rather than loading rows.
            return db.Users.Count();
        }

        /// <summary>
        /// This method is used to get a list of users.
        /// </summary>
        /// <returns>List of users in db.</returns>
        public List<User> GetUsers()
        {
            // Loads the whole Users table into memory.
            return db.Users.ToList();
        }

        /// <summary>
        /// This method is used to get subset of users.
        /// </summary>
        /// <param name="start">Pointer to table from where to start fetching records.</param>
        /// <param name="offset">Number of records to fetch.</param>
        /// <returns>Subset of users.</returns>
        public List<User> GetUsers(int start, int offset)
        {
            // The query runs in the database, so only at most offset rows come back. For example,
            // start 20 and offset 10 returns rows 21 to 30. A start past the end gives an empty
            // list.
            IQueryable<User> users = db.Users.Skip(start).Take(offset);
            return users.ToList();
        }
    }
}
