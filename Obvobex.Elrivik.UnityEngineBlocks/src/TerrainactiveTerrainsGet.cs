/*
 * Exposes the static Terrain.activeTerrains array as a block output, with no entry trigger or
 * error path.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("activeTerrains", "UnityEngine/Terrain", ParentName = "Terrain Get")]
	[VisualLogicBlockDescription("Return activeTerrains (Terrain[]) property of Terrain")]
	public class TerrainactiveTerrainsGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "activeTerrainsOut_onGetValue")]
		public Variable activeTerrains;

		/// <summary>
		/// The ParameterEvents attribute links this method by its string name, so renaming one
		/// means renaming the other.
		/// </summary>
		public void activeTerrainsOut_onGetValue (VariableEventArgs args) {
			args.variableValue = Terrain.activeTerrains  ;
		}
	}
}
