using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Outputs the inherited constantForce shortcut of the Skybox. The block is registered under the
/// name "constantForce". It is marked obsolete, so any use warns at compile time.
/// </summary>
[VisualLogicBlock("constantForce", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Get")]
[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of Skybox")]
[Obsolete]
public class SkyboxconstantForceGet : LogicBlock
{
    public Variable SkyboxIn;
    [Parameter(VariableType = VariableType.Out, ParamType = typeof(ConstantForce),Name="constantForce")]
    public Variable constantforceOut;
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
        // Any non-Skybox value is turned into null here and is reported as NULL.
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
				// A missing ConstantForce still takes the normal exit path rather than Error.
				constantforceOut.Value = self.constantForce;
				ActivateTrigger();
			}
		
	}
}
}
