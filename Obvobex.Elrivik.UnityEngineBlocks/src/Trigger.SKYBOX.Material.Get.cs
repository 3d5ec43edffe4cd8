using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Reads the material assigned to a Skybox component. The Error trigger fires when the input is
/// missing or is not a Skybox.
/// </summary>
[VisualLogicBlock("material", "UnityEngine/Skybox", ParentName = "Skybox Get")]
[VisualLogicBlockDescription("Return material (Material) property of Skybox")]
public class SkyboxmaterialGet : LogicBlock
{
    public Variable SkyboxIn;
    [Parameter(VariableType = VariableType.Out, ParamType = typeof(Material),Name="material")]
    public Variable materialOut;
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
        // The "as" cast gives null for any value that is not a Skybox, so a wrong type takes the
        // same error path as an empty input.
        Skybox self = SkyboxIn.Value as Skybox;
		bool _nullCheck = (self != null);
		
		if (!_nullCheck) 
		{
		    errorMessage.Value = "Skybox is NULL";
		    // Returning here means the material output is left untouched on error.
		    ActivateTrigger("Error");
		    return;
		}
		
		if (_nullCheck == true) 
			{
				materialOut.Value = self.material;
				ActivateTrigger();
			}
		
	}
}
}
