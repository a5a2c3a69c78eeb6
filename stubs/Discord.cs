// Stand-in for the Discord Game SDK: only the type DiscordMain names.
namespace Discord
{
    public class Discord
    {
    }
}
