/// <summary>
/// 安卓返回键开关
/// </summary>
public class GameBackClickManage : MonoSingletonBase<GameBackClickManage>
{
    public bool AndroidBackKeyEnable = true;
}
