// Stand-in for Aspose.Email's ImapClient (its package needs a paid licence): it only gives
// Program.client its type, so it has no members and connects to nothing.
namespace Aspose.Email.Clients.Imap
{
    public class ImapClient
    {
    }
}
