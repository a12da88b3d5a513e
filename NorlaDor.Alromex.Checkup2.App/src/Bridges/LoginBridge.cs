/*
 * Passes the login ID, the password and the save-ID choice from script straight to the login form,
 * which performs the login.
 */
namespace NorlaDor.Alromex.Checkup2.App.View.Bridges;

using System.Runtime.InteropServices;
using Forms;

[ClassInterface(ClassInterfaceType.AutoDual)]
[ComVisible(true)]
public class LoginBridge
{
    private FormLogin _formLogin;

    public LoginBridge(FormLogin formLogin)
    {
        _formLogin = formLogin;
    }

    public void Login(string id, string pwd, bool saveLoginId)
    {
        _formLogin.Login(id, pwd, saveLoginId);
    }
}
