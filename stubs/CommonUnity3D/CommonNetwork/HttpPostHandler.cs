// Stand-in for CommonNetwork.Http.HttpPostHandler, the network library's HTTP post callback (gets the answer's text).
namespace CommonNetwork.Http
{
    public delegate void HttpPostHandler(string content);
}
