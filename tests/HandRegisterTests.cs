/*
 * Calls the register in-process to check stored text, an unknown name and name filtering.
 */
using Contract;
using Xunit;

public class HandRegisterTests
{
    [Fact]
    public void ServesRegisteredUsers()
    {
        IContract register = new HandRegister();
        register.Upload("ann likes tea");
        Assert.Equal("ann likes tea", register.CheckUser("ann").Context);
        Assert.False(register.CheckUser("").IsValid);
        Assert.Equal("ann", register.GetValid("bob ann"));
    }
}
