/*
 * Deserializes a JSON array into Users and checks that each snake_case key lands on its matching
 * property.
 */
using Newtonsoft.Json;
using TestAppCSharp;
using Xunit;

public class UsersTests
{
    [Fact]
    public void DeliveriesLandUnderTheirKeys()
    {
        // The weight stays the text "12.50", and the second element carries only id.
        Users[] users = JsonConvert.DeserializeObject<Users[]>("[{\"member_no\":\"M1\",\"weighed_kgs\":\"12.50\"},{\"id\":2}]");
        Assert.Equal("M1", users[0].Member_No);
        Assert.Equal("12.50", users[0].Weighed_Kgs);
        Assert.Equal(2, users[1].Id);
    }
}
