/*
 * Wraps a set of TerrainData properties as visual logic blocks. Read blocks cover detail, tree,
 * alphamap and base map values, and write blocks cover detail prototypes, tree instances, tree
 * prototypes and alphamap resolution. Every block has the same shape: initialization registers
 * Exit and Error triggers, and the entry method In resolves TerrainDataIn with an as-cast. A null
 * result writes a fixed message to errorMessage and fires Error. Otherwise the block reads or
 * writes one property and fires the parameterless trigger. Set blocks also pass the same
 * TerrainData reference on through TerrainDataOut, so blocks can be chained.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Debug = UnityEngine.Debug;
using Color = UnityEngine.Color;
using GameObject = UnityEngine.GameObject;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Get
	/// <summary>
	/// Reads detailWidth into detailwidthOut. It is the first of the read blocks, and the comments
	/// here apply to the other read blocks too.
	/// </summary>
	[VisualLogicBlock("detailWidth", "UnityEngine/TerrainData", ParentName = "TerrainData Get")]
	[VisualLogicBlockDescription("Return detailWidth (Int32) property of TerrainData")]
	public class TerrainDatadetailWidthGet : LogicBlock
	{
		/// <summary>
		/// The attribute types this input as TerrainData for the graph, but In still checks the
		/// runtime value with an as-cast before it touches any property.
		/// </summary>
		[Parameter(VariableType.Incoming, typeof(TerrainData), Name = "TerrainData")]
		public Variable TerrainDataIn;
		public Variable detailwidthOut;
		/// <summary>
		/// Written only on failure. A successful run leaves in place whatever message an earlier
		/// failed run stored.
		/// </summary>
		[Parameter(VariableType.Outgoing, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the outgoing triggers the graph can wire from. In fires Error by name and
		/// signals success through the parameterless ActivateTrigger call.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// Runs when the graph fires this block. It validates the input, then either reports
		/// failure or copies one property to the output and continues.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// For example, if TerrainDataIn holds a Texture2D or nothing at all, the as-cast gives
			// null and the block reports "TerrainData is NULL". A destroyed TerrainData also
			// compares equal to null through Unity's overloaded operator.
			var terrainData = TerrainDataIn.Value as TerrainData;
			bool isNotNull = terrainData != null;
			// Exactly one trigger fires per call: Error when the input is missing, the
			// parameterless trigger after a successful read.
			if (!isNotNull)
			{
				errorMessage.Value = "TerrainData is NULL";
				ActivateTrigger("Error");
			}
			else if (isNotNull)
			{
				// The property is read only on the non-null branch, so it is never accessed on a
				// missing asset.
				detailwidthOut.Value = terrainData.detailWidth;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Same pattern as the detailWidth block, for detailHeight. On the Error path, detailheightOut
	/// keeps whatever value an earlier run left in it.
	/// </summary>
	[VisualLogicBlock("detailHeight", "UnityEngine/TerrainData", ParentName = "TerrainData Get")]
	[VisualLogicBlockDescription("Return detailHeight (Int32) property of TerrainData")]
	public class TerrainDatadetailHeightGet : LogicBlock
	{
		[Parameter(VariableType.Incoming, typeof(TerrainData), Name = "TerrainData")]
		public Variable TerrainDataIn;
		public Variable detailheightOut;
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
				detailheightOut.Value = terrainData.detailHeight;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Publishes detailResolution. Wire readers of detailresolutionOut from the success trigger,
	/// because the Error path does not update it.
	/// </summary>
	[VisualLogicBlock("detailResolution", "UnityEngine/TerrainData", ParentName = "TerrainData Get")]
	[VisualLogicBlockDescription("Return detailResolution (Int32) property of TerrainData")]
	public class TerrainDatadetailResolutionGet : LogicBlock
	{
		[Parameter(VariableType.Incoming, typeof(TerrainData), Name = "TerrainData")]
		public Variable TerrainDataIn;
		public Variable detailresolutionOut;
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
				detailresolutionOut.Value = terrainData.detailResolution;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Publishes the DetailPrototype[] the getter returns. It pairs with
	/// TerrainDatadetailPrototypesSet below, which writes an array back to the asset.
	/// </summary>
	[VisualLogicBlock("detailPrototypes", "UnityEngine/TerrainData", ParentName = "TerrainData Get")]
	[VisualLogicBlockDescription("Return detailPrototypes (DetailPrototype[]) property of TerrainData")]
	public class TerrainDatadetailPrototypesGet : LogicBlock
	{
		[Parameter(VariableType.Incoming, typeof(TerrainData), Name = "TerrainData")]
		public Variable TerrainDataIn;
		public Variable detailprototypesOut;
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
				detailprototypesOut.Value = terrainData.detailPrototypes;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Publishes treeInstances as a TreeInstance[]. Only the TerrainData itself is checked, so a
	/// terrain with no trees still takes the success path.
	/// </summary>
	[VisualLogicBlock("treeInstances", "UnityEngine/TerrainData", ParentName = "TerrainData Get")]
	[VisualLogicBlockDescription("Return treeInstances (TreeInstance[]) property of TerrainData")]
	public class TerrainDatatreeInstancesGet : LogicBlock
	{
		[Parameter(VariableType.Incoming, typeof(TerrainData), Name = "TerrainData")]
		public Variable TerrainDataIn;
		public Variable treeinstancesOut;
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
				treeinstancesOut.Value = terrainData.treeInstances;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Publishes treePrototypes. It is the read side of TerrainDatatreePrototypesSet.
	/// </summary>
	[VisualLogicBlock("treePrototypes", "UnityEngine/TerrainData", ParentName = "TerrainData Get")]
	[VisualLogicBlockDescription("Return treePrototypes (TreePrototype[]) property of TerrainData")]
	public class TerrainDatatreePrototypesGet : LogicBlock
	{
		[Parameter(VariableType.Incoming, typeof(TerrainData), Name = "TerrainData")]
		public Variable TerrainDataIn;
		public Variable treeprototypesOut;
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
				treeprototypesOut.Value = terrainData.treePrototypes;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Publishes the int alphamapLayers, using the same null check and triggers as the other read
	/// blocks.
	/// </summary>
	[VisualLogicBlock("alphamapLayers", "UnityEngine/TerrainData", ParentName = "TerrainData Get")]
	[VisualLogicBlockDescription("Return alphamapLayers (Int32) property of TerrainData")]
	public class TerrainDataalphamapLayersGet : LogicBlock
	{
		[Parameter(VariableType.Incoming, typeof(TerrainData), Name = "TerrainData")]
		public Variable TerrainDataIn;
		public Variable alphamaplayersOut;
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
				alphamaplayersOut.Value = terrainData.alphamapLayers;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Read side of TerrainDataalphamapResolutionSet. Running it after that block shows the value
	/// the asset now reports.
	/// </summary>
	[VisualLogicBlock("alphamapResolution", "UnityEngine/TerrainData", ParentName = "TerrainData Get")]
	[VisualLogicBlockDescription("Return alphamapResolution (Int32) property of TerrainData")]
	public class TerrainDataalphamapResolutionGet : LogicBlock
	{
		[Parameter(VariableType.Incoming, typeof(TerrainData), Name = "TerrainData")]
		public Variable TerrainDataIn;
		public Variable alphamapresolutionOut;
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
				alphamapresolutionOut.Value = terrainData.alphamapResolution;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Publishes alphamapWidth. Together with the alphamapHeight block below, it gives both
	/// dimensions of the asset's alphamap.
	/// </summary>
	[VisualLogicBlock("alphamapWidth", "UnityEngine/TerrainData", ParentName = "TerrainData Get")]
	[VisualLogicBlockDescription("Return alphamapWidth (Int32) property of TerrainData")]
	public class TerrainDataalphamapWidthGet : LogicBlock
	{
		[Parameter(VariableType.Incoming, typeof(TerrainData), Name = "TerrainData")]
		public Variable TerrainDataIn;
		public Variable alphamapwidthOut;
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
				alphamapwidthOut.Value = terrainData.alphamapWidth;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Publishes alphamapHeight into alphamapheightOut.
	/// </summary>
	[VisualLogicBlock("alphamapHeight", "UnityEngine/TerrainData", ParentName = "TerrainData Get")]
	[VisualLogicBlockDescription("Return alphamapHeight (Int32) property of TerrainData")]
	public class TerrainDataalphamapHeightGet : LogicBlock
	{
		[Parameter(VariableType.Incoming, typeof(TerrainData), Name = "TerrainData")]
		public Variable TerrainDataIn;
		public Variable alphamapheightOut;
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
				alphamapheightOut.Value = terrainData.alphamapHeight;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Publishes the int baseMapResolution. It is the last of the read blocks.
	/// </summary>
	[VisualLogicBlock("baseMapResolution", "UnityEngine/TerrainData", ParentName = "TerrainData Get")]
	[VisualLogicBlockDescription("Return baseMapResolution (Int32) property of TerrainData")]
	public class TerrainDatabaseMapResolutionGet : LogicBlock
	{
		[Parameter(VariableType.Incoming, typeof(TerrainData), Name = "TerrainData")]
		public Variable TerrainDataIn;
		public Variable basemapresolutionOut;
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
				basemapresolutionOut.Value = terrainData.baseMapResolution;
				ActivateTrigger();
			}
		}
	}
	#endregion

	#region Set
	/// <summary>
	/// Replaces detailPrototypes with the incoming array and passes the modified asset on. It is
	/// the first of the write blocks, and they all share this flow.
	/// </summary>
	[VisualLogicBlock("detailPrototypes", "UnityEngine/TerrainData", ParentName = "TerrainData Set")]
	[VisualLogicBlockDescription("Sets detailPrototypes (DetailPrototype[]) property of TerrainData")]
	public class TerrainDatadetailPrototypesSet : LogicBlock
	{
		/// <summary>
		/// The asset that gets modified. Nothing is written to it unless the null check passes.
		/// </summary>
		[Parameter(VariableType.Incoming, typeof(TerrainData), Name = "TerrainData")]
		public Variable TerrainDataIn;
		public Variable detailPrototypesIn;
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
				// A cast to an array type passes null through unchanged, so a null input reaches
				// the setter. A value of any other type throws InvalidCastException instead of
				// firing Error.
				terrainData.detailPrototypes = (DetailPrototype[])detailPrototypesIn.Value;
				// Set after the write, so blocks wired to TerrainDataOut receive the asset already
				// modified. It is the same reference as the input, not a copy.
				TerrainDataOut.Value = terrainData;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Replaces the terrain's tree instances with the incoming TreeInstance[] and forwards the
	/// asset through TerrainDataOut.
	/// </summary>
	[VisualLogicBlock("treeInstances", "UnityEngine/TerrainData", ParentName = "TerrainData Set")]
	[VisualLogicBlockDescription("Sets treeInstances (TreeInstance[]) property of TerrainData")]
	public class TerrainDatatreeInstancesSet : LogicBlock
	{
		[Parameter(VariableType.Incoming, typeof(TerrainData), Name = "TerrainData")]
		public Variable TerrainDataIn;
		public Variable treeInstancesIn;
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
				// Only the TerrainData is checked. The array is assigned as given, including null,
				// and a value of the wrong type throws from the cast.
				terrainData.treeInstances = (TreeInstance[])treeInstancesIn.Value;
				TerrainDataOut.Value = terrainData;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Replaces treePrototypes with the incoming TreePrototype[] and forwards the asset, following
	/// the same steps as the other write blocks.
	/// </summary>
	[VisualLogicBlock("treePrototypes", "UnityEngine/TerrainData", ParentName = "TerrainData Set")]
	[VisualLogicBlockDescription("Sets treePrototypes (TreePrototype[]) property of TerrainData")]
	public class TerrainDatatreePrototypesSet : LogicBlock
	{
		[Parameter(VariableType.Incoming, typeof(TerrainData), Name = "TerrainData")]
		public Variable TerrainDataIn;
		public Variable treePrototypesIn;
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
				// The cast keeps the same rules as the other array setters: null passes through,
				// and a value of any other type throws.
				terrainData.treePrototypes = (TreePrototype[])treePrototypesIn.Value;
				TerrainDataOut.Value = terrainData;
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Writes an int to alphamapResolution and forwards the asset. Use the alphamapResolution read
	/// block afterwards to see the value the asset now reports.
	/// </summary>
	[VisualLogicBlock("alphamapResolution", "UnityEngine/TerrainData", ParentName = "TerrainData Set")]
	[VisualLogicBlockDescription("Sets alphamapResolution (Int32) property of TerrainData")]
	public class TerrainDataalphamapResolutionSet : LogicBlock
	{
		[Parameter(VariableType.Incoming, typeof(TerrainData), Name = "TerrainData")]
		public Variable TerrainDataIn;
		public Variable alphamapResolutionIn;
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
				// When Value holds a boxed object, this cast unboxes it and needs an int exactly.
				// For example, a boxed 512 works, but a boxed 512L or 512f throws
				// InvalidCastException, and null throws NullReferenceException.
				terrainData.alphamapResolution = (int)alphamapResolutionIn.Value;
				// Published only after the property write succeeds, so a throwing cast leaves
				// TerrainDataOut unchanged.
				TerrainDataOut.Value = terrainData;
				ActivateTrigger();
			}
		}
	}
	#endregion
}
