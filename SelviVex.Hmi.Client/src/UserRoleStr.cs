/*
 * Exposes four UserRole member names as static read-only strings, each computed once by
 * Enum.GetName when the class is first initialized.
 */
using System;
using SelviVex.Model;

namespace SelviVex.Hmi.Client
{
    public static class UserRoleStr
    {
        #region Public Properties

        /// <summary>
        /// Each string is the enum member name.
        /// </summary>
        public static readonly string Operator = Enum.GetName(typeof(UserRole), UserRole.Operator);
        public static readonly string Administrator = Enum.GetName(typeof(UserRole), UserRole.Administrator);
        /// <summary>
        /// If UserRole gave two members the same value, GetName could return the other member's
        /// name.
        /// </summary>
        public static readonly string Supervisor = Enum.GetName(typeof(UserRole), UserRole.Supervisor);
        public static readonly string PowerProgramsUser = Enum.GetName(typeof(UserRole), UserRole.PowerProgramsUser);

        #endregion Public Properties
    }
}
