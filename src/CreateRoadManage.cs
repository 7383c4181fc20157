/*
 * Lays the road as one empty child object named ForestStraight under this manager.
 */
using UnityEngine;

/// <summary>
/// 铺设道路；道路美术资源不在工程中，每段路为以RoadType命名的空占位物体
/// </summary>
public class CreateRoadManage : MonoSingletonBase<CreateRoadManage>
{
    public void Init()
    {
        new GameObject(RoadType.ForestStraight.ToString()).transform.parent = transform;
    }
}
