/*
 * Tests that Reader uses text commands, builds one Npgsql parameter for a command without
 * attaching it, and returns "test" as its mapper.
 */
using System.Data;
using Npgsql;
using weather_retrieval.Common;
using Xunit;

public class ReaderTests
{
    [Fact]
    public void CommandTypeIsText()
    {
        Assert.Equal(CommandType.Text, new Reader().CommandType);
    }

    [Fact]
    public void GetParametersMakesProviderParameterWithoutAddingIt()
    {
        NpgsqlCommand command = new NpgsqlCommand();
        // Single requires exactly one parameter; IsType requires the exact NpgsqlParameter class,
        // not a subclass.
        NpgsqlParameter param = Assert.IsType<NpgsqlParameter>(Assert.Single(new Reader().GetParameters(command)));
        Assert.Equal("paramName 1", param.ParameterName);
        Assert.Equal(5, param.Value);
        Assert.Empty(command.Parameters);
    }

    [Fact]
    public void GetMapperIsTest()
    {
        Assert.Equal("test", new Reader().GetMapper());
    }
}
