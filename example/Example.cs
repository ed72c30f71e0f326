/*
 * Script that prints a Reader's command type, the parameters it builds for an empty Npgsql
 * command, and its mapper.
 */
#:package Npgsql@10.0.3
#:project ../src/Common.csproj
using System.Data;
using Npgsql;
using weather_retrieval.Common;

Reader reader = new Reader();
Console.WriteLine(reader.CommandType);
foreach (IDataParameter param in reader.GetParameters(new NpgsqlCommand()))
{
    Console.WriteLine(param.GetType().Name + " " + param.ParameterName + " = " + param.Value);
}
Console.WriteLine(reader.GetMapper());
