using System;
using OutlookDisclaimerClient;
using Xunit;

/// <summary>
/// The signed-in user's names from the directory stand-in (slapd, started by test.sh
/// in the tests' network namespace, where the machine's name is the loopback address).
/// </summary>
public class ClientTests
{
    /// <summary>
    /// The worker takes the signed-in name from USERNAME, as the UserName asserts show, so the
    /// variable is set before it is made; it stays set for later tests in the process.
    /// </summary>
    private static DomainWorker Read(string username)
    {
        Environment.SetEnvironmentVariable("USERNAME", username);
        DomainWorker worker = new DomainWorker();
        worker.ADGetData();
        return worker;
    }

    [Fact]
    public void ReadsUserNameFullNameAndDisplayName()
    {
        DomainWorker withInitials = Read("jsmith");
        Assert.Equal(new[] { "jsmith", "John Q Smith", "Smith, John" }, new[] { withInitials.UserName, withInitials.FullName, withInitials.DisplayName });

        DomainWorker withoutInitials = Read("aberg");
        Assert.Equal(new[] { "aberg", "Anna Berg", "Anna Berg (Sales)" }, new[] { withoutInitials.UserName, withoutInitials.FullName, withoutInitials.DisplayName });

        DomainWorker unknown = Read("nobody");
        Assert.Equal("nobody", unknown.UserName);
        Assert.Null(unknown.FullName);
        Assert.Null(unknown.DisplayName);
    }

    [Fact]
    public void FilterCharactersInTheUserNameMatchNoOtherUser()
    {
        Assert.Null(Read("*").FullName);
        // A name with filter syntax must match literally: "*" would otherwise find every user, and
        // the second name would add a clause of its own.
        Assert.Null(Read("jsmith)(sAMAccountName=*").FullName);
    }
}
