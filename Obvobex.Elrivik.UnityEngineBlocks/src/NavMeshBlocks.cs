/*
 * Exposes UnityEngine.NavMesh to the visual logic graph as blocks, one block per property accessor
 * or static method. Each block does its work in its [EntryTrigger] method In, which reads the
 * Value of its input Variables, calls Unity, writes the results to its output Variables and then
 * fires a trigger registered in OnInitializeDefaultData. The property Get/Set blocks check for a
 * NavMesh instance first and report a missing one through "Error Message" and the "Error" trigger.
 * The static-method blocks cast their inputs directly and echo each input to a matching output, so
 * later blocks can read it again.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region name
	/// <summary>
	/// Reads the name of a NavMesh instance; a missing instance is reported through the "Error"
	/// trigger instead of an exception.
	/// </summary>
	[VisualLogicBlock ("name", "UnityEngine/NavMesh", ParentName = "[Inherited] NavMesh Get")]
	[VisualLogicBlockDescription ("Return name (String) property of NavMesh")]
	[Obsolete]
	public class NavMeshnameGet : LogicBlock
	{
		/// <summary>
		/// Read with an `as` cast, so a null value or a non-NavMesh value takes the Error path
		/// rather than throwing.
		/// </summary>
		public Variable NavMeshIn;

		[Parameter (VariableType.Out, typeof(System.String), Name = "name")]
		public Variable nameOut;
		
		[Parameter (VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			// In fires "Error" by name and uses the parameterless ActivateTrigger for success, so
			// the two trigger names registered here must stay in step with In.
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			var navmesh = NavMeshIn.Value as NavMesh;
			bool isNavMesh = navmesh != null;
			
			if (!isNavMesh) {
				// The message is written before the trigger fires, so blocks wired to "Error" can
				// read it when they run.
				errorMessage.Value = "NavMesh is NULL";
				ActivateTrigger ("Error");
				return;
			} else if (isNavMesh) {
				nameOut.Value = navmesh.name;
				ActivateTrigger ();
			}
		}
	}
	#endregion
	
	#region name
	/// <summary>
	/// Writes a new name into a NavMesh instance and passes the same instance on through
	/// NavMeshOut.
	/// </summary>
	[VisualLogicBlock ("name", "UnityEngine/NavMesh", ParentName = "[Inherited] NavMesh Set")]
	[VisualLogicBlockDescription ("Sets name (String) property of NavMesh")]
	[Obsolete]
	public class NavMeshnameSet : LogicBlock
	{
		public Variable NavMeshIn;
		
		[Parameter (VariableType.In, typeof(System.String), Name = "name")]
		public Variable nameIn;
		
		public Variable NavMeshOut;
		
		[Parameter (VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			var navmesh = NavMeshIn.Value as NavMesh;
			bool isNavMesh = navmesh != null;
			
			if (!isNavMesh) {
				errorMessage.Value = "NavMesh is NULL";
				ActivateTrigger ("Error");
				return;
			} else if (isNavMesh) {
				// A string cast accepts null, so an unset input clears the name. A non-string
				// value throws InvalidCastException, which is not caught and never reaches the
				// Error trigger.
				navmesh.name = (String)nameIn.Value;
				
				// This is the same object that was just changed, so downstream blocks see the new
				// name.
				NavMeshOut.Value = navmesh;
				ActivateTrigger ();
			}
		}
	}
	#endregion
	#region hideFlags
	/// <summary>
	/// Reads the hideFlags enum of a NavMesh instance, with the same null-to-Error handling as the
	/// name getter.
	/// </summary>
	[VisualLogicBlock ("hideFlags", "UnityEngine/NavMesh", ParentName = "[Inherited] NavMesh Get")]
	[VisualLogicBlockDescription ("Return hideFlags (HideFlags) property of NavMesh")]
	[Obsolete]
	public class NavMeshhideFlagsGet : LogicBlock
	{
		public Variable NavMeshIn;

		[Parameter (VariableType.Out, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
		
		[Parameter (VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			var navmesh = NavMeshIn.Value as NavMesh;
			bool isNavMesh = navmesh != null;
			
			if (!isNavMesh) {
				errorMessage.Value = "NavMesh is NULL";
				ActivateTrigger ("Error");
				return;
			} else if (isNavMesh) {
				hideflagsOut.Value = navmesh.hideFlags;
				ActivateTrigger ();
			}
		}
	}
	#endregion
	
	#region hideFlags
	/// <summary>
	/// Writes hideFlags on a NavMesh instance and forwards that instance through NavMeshOut.
	/// </summary>
	[VisualLogicBlock ("hideFlags", "UnityEngine/NavMesh", ParentName = "[Inherited] NavMesh Set")]
	[VisualLogicBlockDescription ("Sets hideFlags (HideFlags) property of NavMesh")]
	[Obsolete]
	public class NavMeshhideFlagsSet : LogicBlock
	{
		public Variable NavMeshIn;
		
		[Parameter (VariableType.In, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
		
		public Variable NavMeshOut;
		
		[Parameter (VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			var navmesh = NavMeshIn.Value as NavMesh;
			bool isNavMesh = navmesh != null;
			
			if (!isNavMesh) {
				errorMessage.Value = "NavMesh is NULL";
				ActivateTrigger ("Error");
				return;
			} else if (isNavMesh) {
				// Unboxing needs a boxed HideFlags-compatible value. A null value throws
				// NullReferenceException and an unrelated type throws InvalidCastException, and
				// neither is handled here.
				navmesh.hideFlags = (HideFlags)hideFlagsIn.Value;
				
				NavMeshOut.Value = navmesh;
				ActivateTrigger ();
			}
		}
	}
	#endregion
	#region Raycast
	/// <summary>
	/// Wraps NavMesh.Raycast and branches on its bool result, so the graph can take different paths
	/// for a blocked line and a clear line.
	/// </summary>
	[VisualLogicBlock ("Raycast", "UnityEngine/NavMesh", ParentName = "NavMesh Do")]
	[VisualLogicBlockDescription ("NavMesh.Raycast()\r\n\r\nInput parameters:\r\n - sourcePosition (Vector3)\r\n - targetPosition (Vector3)\r\n - passableMask (Int32)\r\n\r\nOutput parameters:\r\n - sourcePosition (Vector3)\r\n - targetPosition (Vector3)\r\n - hit (NavMeshHit)\r\n - passableMask (Int32)\r\n - result (Boolean)\r\n")]
	public class NavMeshRaycastDo : LogicBlock
	{
		public Variable sourcePositionIn;
		public Variable sourcePositionOut;
		public Variable targetPositionIn;
		public Variable targetPositionOut;
		public Variable hitOut;
		public Variable passableMaskIn;
		public Variable passableMaskOut;
		
		[Parameter (VariableType.Out, typeof(System.Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}
		
		[EntryTrigger]
		public void In ()
		{
			NavMeshHit hit;
			// The inputs are unboxed with no null check and no try. A null or wrongly typed input
			// makes In throw before any output or trigger is set.
			result.Value = NavMesh.Raycast ((Vector3)sourcePositionIn.Value, (Vector3)targetPositionIn.Value, out hit, (Int32)passableMaskIn.Value);
			
			// The inputs are echoed unchanged to the outputs, so the next block can chain from
			// this block's outputs.
			sourcePositionOut.Value = sourcePositionIn.Value;
			
			targetPositionOut.Value = targetPositionIn.Value;
			
			// NavMeshHit is a struct, so the output holds a boxed copy of the hit taken at this
			// point.
			hitOut.Value = hit;
			
			passableMaskOut.Value = passableMaskIn.Value;
			
			// Raycast returns true when the line is stopped before it reaches the target. For
			// example, source (0,0,0) and target (10,0,0) with a mesh boundary at x=5 give true,
			// with hit near x=5, and the parameterless trigger fires. An unobstructed line fires
			// "FALSE".
			if ((bool)result.Value)
				ActivateTrigger ();
			else
				ActivateTrigger ("FALSE");
		}
	}
	#endregion
	#region CalculatePath
	/// <summary>
	/// Wraps NavMesh.CalculatePath. The caller supplies the NavMeshPath object that receives the
	/// corners.
	/// </summary>
	[VisualLogicBlock ("CalculatePath", "UnityEngine/NavMesh", ParentName = "NavMesh Do")]
	[VisualLogicBlockDescription ("NavMesh.CalculatePath()\r\n\r\nInput parameters:\r\n - sourcePosition (Vector3)\r\n - targetPosition (Vector3)\r\n - passableMask (Int32)\r\n - path (NavMeshPath)\r\n\r\nOutput parameters:\r\n - sourcePosition (Vector3)\r\n - targetPosition (Vector3)\r\n - passableMask (Int32)\r\n - path (NavMeshPath)\r\n - result (Boolean)\r\n")]
	public class NavMeshCalculatePathDo : LogicBlock
	{
		public Variable sourcePositionIn;
		public Variable sourcePositionOut;
		public Variable targetPositionIn;
		public Variable targetPositionOut;
		public Variable passableMaskIn;
		public Variable passableMaskOut;
		public Variable pathIn;
		public Variable pathOut;
		
		[Parameter (VariableType.Out, typeof(System.Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// pathIn must already hold a NavMeshPath instance, because Unity fills that object in
			// place and does not return a new one.
			result.Value = NavMesh.CalculatePath ((Vector3)sourcePositionIn.Value, (Vector3)targetPositionIn.Value, (Int32)passableMaskIn.Value, (NavMeshPath)pathIn.Value);
			
			sourcePositionOut.Value = sourcePositionIn.Value;
			
			targetPositionOut.Value = targetPositionIn.Value;
			
			passableMaskOut.Value = passableMaskIn.Value;
			
			// This passes the same reference, so pathOut exposes the path filled above, not a
			// copy.
			pathOut.Value = pathIn.Value;
			
			// A false result fires "FALSE". The path object is still forwarded, so downstream
			// blocks must check which trigger arrived before they trust its contents.
			if ((bool)result.Value)
				ActivateTrigger ();
			else
				ActivateTrigger ("FALSE");
		}
	}
	#endregion
	#region FindClosestEdge
	/// <summary>
	/// Wraps NavMesh.FindClosestEdge. It outputs the nearest boundary hit for a position and
	/// branches on whether one was found.
	/// </summary>
	[VisualLogicBlock ("FindClosestEdge", "UnityEngine/NavMesh", ParentName = "NavMesh Do")]
	[VisualLogicBlockDescription ("NavMesh.FindClosestEdge()\r\n\r\nInput parameters:\r\n - sourcePosition (Vector3)\r\n - passableMask (Int32)\r\n\r\nOutput parameters:\r\n - sourcePosition (Vector3)\r\n - hit (NavMeshHit)\r\n - passableMask (Int32)\r\n - result (Boolean)\r\n")]
	public class NavMeshFindClosestEdgeDo : LogicBlock
	{
		public Variable sourcePositionIn;
		public Variable sourcePositionOut;
		public Variable hitOut;
		public Variable passableMaskIn;
		public Variable passableMaskOut;
		
		[Parameter (VariableType.Out, typeof(System.Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}
		
		[EntryTrigger]
		public void In ()
		{
			NavMeshHit hit;
			// hit is valid to read only when the result is true. It is forwarded on both branches.
			result.Value = NavMesh.FindClosestEdge ((Vector3)sourcePositionIn.Value, out hit, (Int32)passableMaskIn.Value);
			
			sourcePositionOut.Value = sourcePositionIn.Value;
			
			hitOut.Value = hit;
			
			passableMaskOut.Value = passableMaskIn.Value;
			
			if ((bool)result.Value)
				ActivateTrigger ();
			else
				ActivateTrigger ("FALSE");
		}
	}
	#endregion
	#region SamplePosition
	/// <summary>
	/// Wraps NavMesh.SamplePosition, which looks for the nearest point on the mesh within
	/// maxDistance of sourcePosition.
	/// </summary>
	[VisualLogicBlock ("SamplePosition", "UnityEngine/NavMesh", ParentName = "NavMesh Do")]
	[VisualLogicBlockDescription ("NavMesh.SamplePosition()\r\n\r\nInput parameters:\r\n - sourcePosition (Vector3)\r\n - maxDistance (Single)\r\n - allowedMask (Int32)\r\n\r\nOutput parameters:\r\n - sourcePosition (Vector3)\r\n - hit (NavMeshHit)\r\n - maxDistance (Single)\r\n - allowedMask (Int32)\r\n - result (Boolean)\r\n")]
	public class NavMeshSamplePositionDo : LogicBlock
	{
		public Variable sourcePositionIn;
		public Variable sourcePositionOut;
		public Variable hitOut;
		public Variable maxDistanceIn;
		public Variable maxDistanceOut;
		public Variable allowedMaskIn;
		public Variable allowedMaskOut;
		
		[Parameter (VariableType.Out, typeof(System.Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}
		
		[EntryTrigger]
		public void In ()
		{
			NavMeshHit hit;
			// maxDistanceIn must hold a boxed float. A boxed double such as 2.0 instead of 2.0f
			// throws InvalidCastException when unboxed to Single.
			result.Value = NavMesh.SamplePosition ((Vector3)sourcePositionIn.Value, out hit, (Single)maxDistanceIn.Value, (Int32)allowedMaskIn.Value);
			
			sourcePositionOut.Value = sourcePositionIn.Value;
			
			hitOut.Value = hit;
			
			maxDistanceOut.Value = maxDistanceIn.Value;
			
			allowedMaskOut.Value = allowedMaskIn.Value;
			
			// For example, a source 3 units from the mesh with maxDistance 2 gives false and fires
			// "FALSE". With maxDistance 5 it gives true, and hit holds the point found.
			if ((bool)result.Value)
				ActivateTrigger ();
			else
				ActivateTrigger ("FALSE");
		}
	}
	#endregion
	#region SetLayerCost
	/// <summary>
	/// Wraps NavMesh.SetLayerCost. It has no result, so there is only one exit path.
	/// </summary>
	[VisualLogicBlock ("SetLayerCost", "UnityEngine/NavMesh", ParentName = "NavMesh Do")]
	[VisualLogicBlockDescription ("NavMesh.SetLayerCost()\r\n\r\nInput parameters:\r\n - layer (Int32)\r\n - cost (Single)\r\n\r\nOutput parameters:\r\n - layer (Int32)\r\n - cost (Single)\r\n")]
	public class NavMeshSetLayerCostDo : LogicBlock
	{
		public Variable layerIn;
		public Variable layerOut;
		public Variable costIn;
		public Variable costOut;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{
			NavMesh.SetLayerCost ((Int32)layerIn.Value, (Single)costIn.Value);
			
			layerOut.Value = layerIn.Value;
			
			costOut.Value = costIn.Value;
			
			// The standard exit fires first, and then any custom triggers are activated.
			// GetUseCustomTriggers returning true is what opts this block into them.
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
	#endregion
	#region GetLayerCost
	/// <summary>
	/// Wraps NavMesh.GetLayerCost, which reads the traversal cost stored for a layer index.
	/// </summary>
	[VisualLogicBlock ("GetLayerCost", "UnityEngine/NavMesh", ParentName = "NavMesh Do")]
	[VisualLogicBlockDescription ("NavMesh.GetLayerCost()\r\n\r\nInput parameters:\r\n - layer (Int32)\r\n\r\nOutput parameters:\r\n - layer (Int32)\r\n - result (Single)\r\n")]
	public class NavMeshGetLayerCostDo : LogicBlock
	{
		public Variable layerIn;
		public Variable layerOut;
		
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// The float from Unity is boxed into result before the layer echo and the triggers, so
			// blocks reached from either trigger can read it.
			result.Value = NavMesh.GetLayerCost ((Int32)layerIn.Value);
			
			layerOut.Value = layerIn.Value;
			
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
	#endregion
	#region GetNavMeshLayerFromName
	/// <summary>
	/// Wraps NavMesh.GetNavMeshLayerFromName, which converts a layer name into the integer index
	/// used by the layer-cost blocks.
	/// </summary>
	[VisualLogicBlock ("GetNavMeshLayerFromName", "UnityEngine/NavMesh", ParentName = "NavMesh Do")]
	[VisualLogicBlockDescription ("NavMesh.GetNavMeshLayerFromName()\r\n\r\nInput parameters:\r\n - layerName (String)\r\n\r\nOutput parameters:\r\n - layerName (String)\r\n - result (Int32)\r\n")]
	public class NavMeshGetNavMeshLayerFromNameDo : LogicBlock
	{
		public Variable layerNameIn;
		public Variable layerNameOut;
		
		[Parameter (VariableType.Out, typeof(System.Int32), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// The string cast lets a null name through to Unity unchanged.
			result.Value = NavMesh.GetNavMeshLayerFromName ((String)layerNameIn.Value);
			
			layerNameOut.Value = layerNameIn.Value;
			
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
	#endregion
	#region CalculateTriangulation
	/// <summary>
	/// Wraps NavMesh.CalculateTriangulation. It takes no inputs and outputs the mesh triangulation
	/// as one value.
	/// </summary>
	[VisualLogicBlock ("CalculateTriangulation", "UnityEngine/NavMesh", ParentName = "NavMesh Do")]
	[VisualLogicBlockDescription ("NavMesh.CalculateTriangulation()\r\n\r\nOutput parameters:\r\n - result (NavMeshTriangulation)\r\n")]
	public class NavMeshCalculateTriangulationDo : LogicBlock
	{
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// A new triangulation is computed on every entry, so a mesh change made between two
			// triggers shows up in the second result.
			result.Value = NavMesh.CalculateTriangulation ();
			
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
	#endregion
}
