using UnityEngine;

//天气类型
public enum WeatherType 
{
     /// <summary>
     /// Values are explicit, so reordering keeps stored weather valid.
     /// </summary>
     DaySun = 0,//白天晴天类型
     DayRain = 1,//白天下雨
     DaySnow = 2,//白天下雪类型
     Night = 3,//夜晚魔幻红类型
}
