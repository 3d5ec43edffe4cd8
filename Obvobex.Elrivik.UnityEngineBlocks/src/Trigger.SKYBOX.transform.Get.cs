using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Outputs the Transform of the GameObject that holds the Skybox. It is marked obsolete, so any use
/// warns at compile time.
/// </summary>
[VisualLogicBlock("transform", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Get")]
[VisualLogicBlockDescription("Return transform (Transform) property of Skybox")]
[Obsolete]
public class SkyboxtransformGet : LogicBlock
{
    public Variable SkyboxIn;
    [Parameter(VariableType = VariableType.Out, ParamType = typeof(Transform),Name="transform")]
    public Variable transformOut;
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
        // Any input that is not a Skybox is converted to null and reported as NULL.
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
				// Every component carries a Transform, so this value is set whenever the check
				// passes.
				transformOut.Value = self.transform;
				ActivateTrigger();
			}
		
	}
}
}
