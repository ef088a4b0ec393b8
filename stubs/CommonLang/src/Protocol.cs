// Stand-in for the maker's CommonLang.Protocol: the message interface zone events travel under.
namespace CommonLang.Protocol
{
    public interface IMessage { }
}
