/*
 * Two channel kinds: BaiDu is pinned to 0, and Other follows as 1.
 */
using UnityEngine;

//渠道类型
public enum ChannelItemType 
{ 
    BaiDu = 0, 
    Other,
}
