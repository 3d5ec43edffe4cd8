using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block that reads treeMaximumFullLODCount as an Int32 from the given terrain. It fires Error
	/// when no terrain is given.
	/// </summary>
	[VisualLogicBlock("treeMaximumFullLODCount", "UnityEngine/Terrain", ParentName = "Terrain Get")]
	[VisualLogicBlockDescription("Return treeMaximumFullLODCount (Int32) property of Terrain")]
	public class TerraintreeMaximumFullLODCountGet : LogicBlock
	{
		public Variable TerrainIn;
		public Variable treemaximumfulllodcountOut;

		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		public override void  OnInitializeDefaultData()
	    {
		    RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
	    }

		[EntryTrigger]
		public void In()
		{
			// The as cast gives null for a missing, wrong-typed or destroyed terrain.
			Terrain TerrainInValue = TerrainIn.Value as Terrain;
			bool condition_isNotNull = (TerrainInValue != null);

            // On error treemaximumfulllodcountOut is left as it was and only Error fires.
            if (!condition_isNotNull)
            {
                errorMessage.Value = "Terrain is NULL";
                ActivateTrigger("Error");
                return;
			}

			if (condition_isNotNull)
			{
				treemaximumfulllodcountOut.Value = TerrainInValue.treeMaximumFullLODCount ;
				ActivateTrigger();
				return;
			}


		}
	}
}
