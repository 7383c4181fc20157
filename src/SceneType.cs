public enum SceneType
{
    /// <summary>
    /// Forest is 0, so it is the default scene.
    /// </summary>
    Forest=0,//森林
    Desert,//沙漠
}
