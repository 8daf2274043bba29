// Stand-in for the pipe library's message interface; nothing calls a member of it.
namespace TORLATIX.AsyncPipes
{
    public interface IMessage { }
}
