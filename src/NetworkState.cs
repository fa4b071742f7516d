/*
 * Names the stages of signing in and finding or hosting a session.
 */
namespace norlaVo
{
    public enum NetworkState
    {
        Nothing,
        SignIn,
        SearchSession,
        Searching,
        CreateSession,
        InSession
    }
}
