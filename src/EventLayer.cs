using UnityEngine;

public enum EventLayer
{
    /// <summary>
    /// Members are ordered from lowest to highest layer, each dialog layer one above the last.
    /// </summary>
    EveryThing = 0,//所有界面点击事件都可以响应
    UI,//UI界面可以响应事件
    Dialog,//默认对话框，所有点击事件在默认对话框弹出后，只有默认对话框中事件可响应
    SecondDialog,//二层弹窗，所有点击事件在默认对话框弹出后，只有默认对话框中事件可响应
    ThirdDialog,//三层弹窗，所有点击事件在默认对话框弹出后，只有默认对话框中事件可响应
}
