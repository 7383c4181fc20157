// Stand-in for Unity's Android bridge (AndroidJavaClass/AndroidJavaObject) and the game's Android
// activity behind it. The activity prints each call; a Pay is answered as the activity does, by
// sending the result to the named GameObject's method: "Fail" (unpaid) unless a test sets PayAnswer.
using System;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        static readonly AndroidJavaObject currentActivity = new AndroidJavaObject();
        public static string PayAnswer = "Fail";

        public T GetStatic<T>(string fieldName) => (T)(object)currentActivity;

        public void Call(string methodName, params object[] args)
        {
            Console.WriteLine("Android " + methodName + "(" + string.Join(", ", args) + ")");
            if (methodName == "Pay")
                GameObject.Find((string)args[1]).SendMessage((string)args[2], PayAnswer);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) { }
    }
}
