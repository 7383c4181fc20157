/*
 * Shows a text tip for its item type when collected.
 */
using UnityEngine;

public class SpeciaEvents : PropsBase
{
    public override void GetItem()
    {
        TipPoolManager.Instance.ShowSpecialEventsText(itemType);
        if(GameData.Instance.IsWuJingMode)
            return;
    }
}
