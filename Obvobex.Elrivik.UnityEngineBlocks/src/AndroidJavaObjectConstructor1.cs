/*
 * Builds a UnityEngine.AndroidJavaObject from a class name and an object array of constructor
 * arguments, copies both inputs to their outputs and fires the default trigger. Any exception
 * inside the try goes to Error.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(@"AndroidJavaObject Constructor

Input parameters:
 - className (String)
 - args (Object[])

Output parameters:
 - className (String)
 - args (Object[])
 - result (Instance of AndroidJavaObject)
 - errorMessage (String)
")]
[VisualLogicBlock("Instance", "UnityEngine/AndroidJavaObject", ParentName = "AndroidJavaObject Create")]
public class AndroidJavaObjectConstructor1 : LogicBlock
{
    [Parameter(VariableType.Input, typeof(String), Name="className")]
    public Variable classNameIn;

    [Parameter(VariableType.Output, typeof(String), Name="className")]
    public Variable classNameOut;

    public Variable argsIn;

    public Variable argsOut;

    public Variable result;

    [Parameter(VariableType.Output, typeof(String), Name="Error Message")]
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    /// <summary>
    /// Entrance method to the LogicBlock
    /// </summary>
    [EntryTrigger]
    public void In()
    {        
        try {
            // A null args value passes the array cast, while a non-array value throws
            // InvalidCastException, which the catch sends down the Error path. Because this line
            // runs first, a throw leaves every output except errorMessage unchanged.
            this.result.Value	= new UnityEngine.AndroidJavaObject((String)classNameIn.Value,(System.Object[])argsIn.Value);
            this.classNameOut.Value	= classNameIn.Value;
            this.argsOut.Value	= argsIn.Value;
            ActivateTrigger();
        }
        catch
        {
            // Only this fixed text is kept; the exception type and message are lost.
            errorMessage.Value = "Object creation error!";
            ActivateTrigger("Error");
        }
    }
}

}
