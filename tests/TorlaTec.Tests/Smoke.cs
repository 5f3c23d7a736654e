using Xunit;
namespace TorlaTec.Tests
{
  public class Smoke
  {
    [Fact]
    public void Werkt()
    {
      Assert.Equal("abc/**@x", new PassWord().GeenWachtwoordTonen("abc/de@x"));
      Assert.Equal("abc/de@x", new PassWord().DecryptPassword(new PassWord().EncryptPassword("abc/de@x")));
    }
  }
}
