using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Outputs the inherited rigidbody shortcut of the Skybox. It is marked obsolete, so any use
/// produces compiler warnings.
/// </summary>
[VisualLogicBlock("rigidbody", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Get")]
[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of Skybox")]
[Obsolete]
public class SkyboxrigidbodyGet : LogicBlock
{
    public Variable SkyboxIn;
    [Parameter(VariableType = VariableType.Out, ParamType = typeof(Rigidbody),Name="rigidbody")]
    public Variable rigidbodyOut;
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
        // The "as" cast yields null for a wrong type as well as for an empty input.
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
				// The value is written as returned, so a null result still leads to a normal exit
				// rather than Error.
				rigidbodyOut.Value = self.rigidbody;
				ActivateTrigger();
			}
		
	}
}
}
