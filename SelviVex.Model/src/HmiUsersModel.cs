/*
 * Defines the HMI users model: a Composite named HmiUsers with a ModelVersion property and one
 * Table of user rows keyed by user name. The Model getter gets the table from UsersModel, which
 * sets the key column and column set and then adds five rows built by GetUserModel. Each read
 * builds new objects, and GenerateCode passes the tree to ModelCodeGenerator.
 */
using System;
using Kernel.Message;

namespace SelviVex.Model
{
    [CodeGenClass]
    public sealed class HmiUsersModel
    {
        private HmiUsersModel()
        {
        }

        public static Composite Model
        {
            get
            {
                Composite model = new Composite("HmiUsers");
                model.Properties.Add("ModelVersion", ModelVersion);

                model.Add("Users", UsersModel);
                return model;
            }
        }

        private static Table UsersModel
        {
            get
            {
                Table table = new Table("Users");

                // UserName is the PK_COLUMN, and each of the five seeded rows has a different user
                // name.
                table.Properties.Add("PK_COLUMN", "UserName");
                // UsersModelColumns builds a new ColumnSet on every read, so the table and each
                // row from GetUserModel hold separate sets with the same three string columns.
                table.Columns = UsersModelColumns;

                // Role is stored as the enum member's name through Enum.GetName, so
                // UserRole.Operator becomes the string Operator, which fits the string Role
                // column.
                table.Add(GetUserModel("Admin", "Admin", Enum.GetName(typeof(UserRole), UserRole.Administrator)));
                table.Add(GetUserModel("1000", "1000", Enum.GetName(typeof(UserRole), UserRole.Operator)));
                table.Add(GetUserModel("Ope", "Ope", Enum.GetName(typeof(UserRole), UserRole.Operator)));
                table.Add(GetUserModel("PPUser", "123", Enum.GetName(typeof(UserRole), UserRole.PowerProgramsUser)));
                table.Add(GetUserModel("ServiceUser", "<SERVICE_USER_PASSWORD>", Enum.GetName(typeof(UserRole), UserRole.Administrator)));

                return table;
            }
        }

        private static ColumnSet UsersModelColumns
        {
            get
            {
                ColumnSet columns = new ColumnSet();
                
                columns.Add("UserName", typeof(string));
                columns.Add("Password", typeof(string));
                columns.Add("Role", typeof(string));                
                
                return columns;
            }
        }

        private static DataLine GetUserModel(string UserName, string Password, string Role)
        {
            DataLine line = new DataLine();
            // Columns is set before the indexed writes below, which use those same three column
            // names.
            line.Columns = UsersModelColumns;

            line["UserName"] = UserName;
            line["Password"] = Password;
            line["Role"] = Role;

            return line;
        }

        /// <summary>
        /// Placed on the root as the ModelVersion property; it is a short, like the heat sheet's
        /// version field.
        /// </summary>
        private static short ModelVersion = 3;

        /// <summary>
        /// Generate Source Code for modelType = Users Model
        /// </summary>
        [CodeGenMethod("Users Model")]
        public static void GenerateCode(string outputDir, bool genStruct, bool genHeader, bool genClass, bool genDateTime)
        {
            ModelCodeGenerator.GenerateCode(Model, outputDir, genStruct, genHeader, genClass, genDateTime);
        }
    }
}
