using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Assigns a material to a Skybox and passes the same Skybox on through SkyboxOut so later blocks
/// can chain from it.
/// </summary>
[VisualLogicBlock("material", "UnityEngine/Skybox", ParentName = "Skybox Set")]
[VisualLogicBlockDescription("Sets material (Material) property of Skybox")]
public class SkyboxmaterialSet : LogicBlock
{
	public Variable SkyboxIn;
	[Parameter(VariableType = VariableType.In, ParamType = typeof(Material),Name="material")]
    public Variable materialIn;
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
        // A wrong-typed input becomes null here and is reported as a NULL Skybox.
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
            // A direct cast: a null material passes through, but a value of another type throws
            // instead of reaching the Error trigger.
            self.material = (Material)materialIn.Value;
            
            // This runs only after the assignment succeeds.
            SkyboxOut.Value = self;

            ActivateTrigger();
        }
    }
}
}
