/*
 * Creates a UnityEngine.AndroidJavaClass from the className input, copies the name to its output
 * and fires the default trigger. Any exception during the cast or the construction is caught and
 * sent to Error with a fixed message.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(@"AndroidJavaClass Constructor

Input parameters:
 - className (String)

Output parameters:
 - className (String)
 - result (Instance of AndroidJavaClass)
 - errorMessage (String)
")]
[VisualLogicBlock("Instance", "UnityEngine/AndroidJavaClass", ParentName = "AndroidJavaClass Create")]
public class AndroidJavaClassConstructor1 : LogicBlock
{
    [Parameter(VariableType.Input, typeof(String), Name="className")]
    public Variable classNameIn;

    [Parameter(VariableType.Output, typeof(String), Name="className")]
    public Variable classNameOut;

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
            // This runs first, so if the constructor throws, result and classNameOut keep whatever
            // they held before.
            this.result.Value	= new UnityEngine.AndroidJavaClass((String)classNameIn.Value);
            this.classNameOut.Value	= classNameIn.Value;
            ActivateTrigger();
        }
        catch
        {
            // The exception itself is discarded, so errorMessage carries this same text whatever
            // failed.
            errorMessage.Value = "Object creation error!";
            ActivateTrigger("Error");
        }
    }
}

}
