/*
 * Exposes TerrainData.wavingGrassTint to a visual logic graph as two blocks, one that reads the
 * tint and one that writes it. Each block registers its Exit and Error output triggers when it
 * initializes. When its entry trigger runs, it casts the incoming variable to TerrainData. It then
 * either writes a fixed error message, or reads or writes the property and fires the parameterless
 * trigger. The setter passes the same TerrainData reference on, so blocks after it see the changed
 * tint.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
using Color = UnityEngine.Color;
using Debug = UnityEngine.Debug;
using GameObject = UnityEngine.GameObject;

#region Get
[VisualLogicBlock("wavingGrassTint", "UnityEngine/TerrainData", ParentName = "TerrainData Get")]
[VisualLogicBlockDescription("Return wavingGrassTint (Color) property of TerrainData")]
public class TerrainDatawavingGrassTintGet : LogicBlock
{
	[Parameter(VariableType.Incoming, typeof(TerrainData), Name = "TerrainData")]
	public Variable TerrainDataIn;
	public Variable wavinggrasstintOut;
	[Parameter(VariableType.Outgoing, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData()
	{
		this.RegisterOutputTrigger("Exit");
		this.RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		// The as-cast yields null for an empty input and also for a value of another type, such as
		// a GameObject, so both cases go to the Error path. Unity's overloaded null comparison
		// also sends a destroyed asset there.
		var terrainData = TerrainDataIn.Value as TerrainData;
		bool isNotNull = terrainData != null;
		if (!isNotNull)
		{
			errorMessage.Value = "TerrainData is NULL";
			ActivateTrigger("Error");
		}
		else if (isNotNull)
		{
			wavinggrasstintOut.Value = terrainData.wavingGrassTint;
			ActivateTrigger();
		}
	}
}
#endregion

#region Set
[VisualLogicBlock("wavingGrassTint", "UnityEngine/TerrainData", ParentName = "TerrainData Set")]
[VisualLogicBlockDescription("Sets wavingGrassTint (Color) property of TerrainData")]
public class TerrainDatawavingGrassTintSet : LogicBlock
{
	[Parameter(VariableType.Incoming, typeof(TerrainData), Name = "TerrainData")]
	public Variable TerrainDataIn;
	public Variable wavingGrassTintIn;
	[Parameter(VariableType.Outgoing, typeof(TerrainData), Name = "TerrainData")]
	public Variable TerrainDataOut;
	[Parameter(VariableType.Outgoing, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	public override void OnInitializeDefaultData()
	{
		this.RegisterOutputTrigger("Exit");
		this.RegisterOutputTrigger("Error");
	}

	[EntryTrigger]
	public void In()
	{
		var terrainData = TerrainDataIn.Value as TerrainData;
		bool isNotNull = terrainData != null;
		if (!isNotNull)
		{
			errorMessage.Value = "TerrainData is NULL";
			ActivateTrigger("Error");
		}
		else if (isNotNull)
		{
			// The cast needs a Color value: a value of any other type throws here instead of
			// taking the Error path.
			terrainData.wavingGrassTint = (Color)wavingGrassTintIn.Value;
			TerrainDataOut.Value = terrainData;
			ActivateTrigger();
		}
	}
}
#endregion
}
