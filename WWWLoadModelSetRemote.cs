//WWW载入队列的接口
public interface WWWLoadModelSetRemote
{
}
