/*
 * Holds two plain user records. root pairs a user name, expiry time and active flag with a method
 * name. UsersAPI holds the same user fields keyed by an integer ID instead.
 */
using System;

namespace Model.Table.Root
{
    public class root
    {
        public string UserName { get; set; }
        public DateTime ExpireDateTime { get; set; }
        public bool IsActive { get; set; }
        public string MethodName { get; set; }
    }

    public class UsersAPI
    {
        public int ID { get; set; }
        public string UserName { get; set; }
        public DateTime ExpireDateTime { get; set; }
        public bool IsActive { get; set; }
    }
}
