using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block that writes treeMaximumFullLODCount on the given terrain and passes the terrain on
	/// through TerrainOut.
	/// </summary>
	[VisualLogicBlock("treeMaximumFullLODCount", "UnityEngine/Terrain", ParentName = "Terrain Set")]
	[VisualLogicBlockDescription("Sets treeMaximumFullLODCount (Int32) property of Terrain")]
	public class TerraintreeMaximumFullLODCountSet : LogicBlock
	{
		public Variable TerrainIn;
		public Variable treeMaximumFullLODCountIn;
		public Variable TerrainOut;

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

            // Returns before the write, so nothing changes on error.
            if (!condition_isNotNull)
            {
                errorMessage.Value = "Terrain is NULL";
                ActivateTrigger("Error");
                return;
			}

			if (condition_isNotNull)
			{
				// The input must convert to Int32.
				TerrainInValue.treeMaximumFullLODCount	 = (System.Int32)treeMaximumFullLODCountIn.Value;
				TerrainOut.Value = TerrainInValue;
				ActivateTrigger();
				return;
			}
		}
	}
}
