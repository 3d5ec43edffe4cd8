/*
 * Exposes the static Terrain.activeTerrain as a block output, with no entry trigger or error path.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("activeTerrain", "UnityEngine/Terrain", ParentName = "Terrain Get")]
	[VisualLogicBlockDescription("Return activeTerrain (Terrain) property of Terrain")]
	public class TerrainactiveTerrainGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "activeTerrainOut_onGetValue")]
		public Variable activeTerrain;

		/// <summary>
		/// The ParameterEvents attribute names this method by string, so renaming the method means
		/// updating that string too.
		/// </summary>
		public void activeTerrainOut_onGetValue (VariableEventArgs args) {
			args.variableValue = Terrain.activeTerrain  ;
		}
	}
}
