/*
 * Sends messages to Unity's console only in debug builds. Log finds its caller on the stack and
 * prefixes the caller's class and method name in bold green rich text before joining its
 * arguments. LogWarning and LogError pass their message straight through.
 */
using UnityEngine;
using System.Text;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;


public class Logger
{
    private static StringBuilder stringBuilder = new StringBuilder();
    private const string START_COLOR = "<color=#00ff00ff><b>[ ";
    private const string SEPARATOR = ".";
    private const string END_COLOR = "  ]: </b></color>";

    [MethodImpl(MethodImplOptions.Synchronized)]
    public static void Log(params object[] data)
    {
        if (!UnityEngine.Debug.isDebugBuild)
            return;
        // Frame 0 is Log itself, so frame 1 is the method that called it.
        StackFrame frame = new StackTrace().GetFrame(1);
        
        string methodName = frame.GetMethod().Name;
        string className = frame.GetMethod().ReflectedType.Name;
        
        // The builder is shared static state, so it is emptied first; concurrent calls from
        // several threads take turns, as Log is synchronized.
        stringBuilder.Remove(0, stringBuilder.Length);
        // For a call from Player.Update, the visible prefix reads "[ Player.Update  ]: " inside
        // the color and bold tags.
        stringBuilder.Append(START_COLOR + className + SEPARATOR + methodName + END_COLOR);
         
        for (int i=0; i<data.Length;i++)
        {
            // Null arguments print as "null" instead of throwing on ToString.
            string str = "null";
            if (data[i]!=null)
                str = data[i].ToString();
            stringBuilder.Append(str);
            // Values are separated by tabs, with nothing after the last.
            if (i < data.Length - 1)
                stringBuilder.Append("\t");
        }
        UnityEngine.Debug.Log(stringBuilder.ToString());
    }

    public static void LogWarning(object message)
    {
        if (!UnityEngine.Debug.isDebugBuild)
            return;
        UnityEngine.Debug.LogWarning(message);
    }

    public static void LogError(object message)
    {
        if (!UnityEngine.Debug.isDebugBuild)
            return;
        UnityEngine.Debug.LogError(message);
    }
}
