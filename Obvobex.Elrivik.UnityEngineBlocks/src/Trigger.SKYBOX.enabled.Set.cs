using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Sets the inherited enabled flag and forwards the Skybox. It is marked obsolete, so any use warns
/// at compile time.
/// </summary>
[VisualLogicBlock("enabled", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Set")]
[VisualLogicBlockDescription("Sets enabled (Boolean) property of Skybox")]
[Obsolete]
public class SkyboxenabledSet : LogicBlock
{
	public Variable SkyboxIn;
	[Parameter(VariableType = VariableType.In, ParamType = typeof(bool),Name="enabled")]
    public Variable enabledIn;
    public Variable SkyboxOut;
    [Parameter(VariableType = VariableType.Out, ParamType = typeof(string),Name="Error Message")]
    public Variable errorMessage;
    

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    }

    [EntryTrigger]
    public void In()
    {
        // A missing or wrong-typed input both become null and go to Error.
        Skybox self = SkyboxIn.Value as Skybox;
		bool _nullCheck = (self != null);
		
		if (!_nullCheck) 
		{
		    errorMessage.Value = "Skybox is NULL";
		    ActivateTrigger("Error");
		    return;
		}
		
        if (_nullCheck == true)
        {
            // Unboxing to bool throws if enabledIn holds null or any non-bool value. That
            // exception does not reach the Error trigger.
            self.enabled = (bool)enabledIn.Value;
            
            SkyboxOut.Value = self;

            ActivateTrigger();
        }
    }
}
}
