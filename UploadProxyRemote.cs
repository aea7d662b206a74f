//上传代理的接口
public interface UploadProxyRemote
{
}
