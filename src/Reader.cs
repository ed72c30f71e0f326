/*
 * Supplies a fixed SQL query for person rows and builds its parameter list from whatever command
 * the caller passes in.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;

namespace weather_retrieval.Common
{
    public class Reader
    {

        protected string CommandText { get { return "SELECT PersonID, FirstName, LastName, Email FROM tblPerson"; }}
        /// <summary>
        /// Text means CommandText is run as a raw SQL statement, not as a stored procedure name.
        /// </summary>
        public CommandType CommandType { get { return CommandType.Text; }}

        public Collection<IDataParameter> GetParameters(IDbCommand command)
        {
            Collection<IDataParameter> parameters = new Collection<IDataParameter>();

            // CreateParameter yields the parameter type that matches the command's provider; a
            // null command throws here.
            IDataParameter param = command.CreateParameter();
            param.ParameterName = "paramName 1";
            param.Value = 5;
            parameters.Add(param);

            return parameters;
        }

        public String GetMapper()
        {
            return "test";
        }
    }
}
