/*
 * Exposes single UnityEngine members as visual logic blocks, one LogicBlock subclass per member.
 * Each block's public Variable fields act as its ports, OnInitializeDefaultData registers the
 * named output triggers it may fire, and the method marked EntryTriggerAttribute reads the inputs,
 * casts them, calls or reads the Unity member, writes the outputs and then fires a trigger. Blocks
 * over class types (SpringJoint, NavMeshPath, LODGroup) guard with an `as` cast and report a null
 * input through the Error trigger. Blocks over the NetworkPlayer and NavMeshTriangulation structs
 * cast directly, so a bad input throws out of In instead. The NavMeshTriangulation getters have no
 * entry method and compute their output only when the output variable is read.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Returns the instance ID of the SpringJoint on the input port. It writes result before firing
	/// its trigger so that downstream blocks read the fresh value.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"SpringJoint.GetInstanceID()

Input parameters:
 - SpringJoint Instance (SpringJoint)

Output parameters:
 - result (Int32)
")]
    [Obsolete]
	[VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/SpringJoint", ParentName = "[Inherited] SpringJoint Do")]
	public class SpringJointGetInstanceIDDo : LogicBlock
	{
		/// <summary>
		/// Expected to hold a SpringJoint; any other value, null included, is sent down the Error
		/// path.
		/// </summary>
		public Variable SpringJointIn;
		[ParameterAttribute(Type = VariableType.Out, VariableType = typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		
		[ParameterAttribute(Type = VariableType.Out, VariableType = typeof(System.Int32), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{    
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			// An `as` cast yields null both for a null input and for an object of another type, so
			// neither case throws here.
			UnityEngine.SpringJoint temp_SpringJoint = SpringJointIn.Value as UnityEngine.SpringJoint;
			// The variable is typed as a UnityEngine.Object subclass, so Unity's overloaded ==
			// also treats a destroyed joint as null and sends it to Error.
			if (temp_SpringJoint == null)
			{
				errorMessage.Value = "SpringJoint Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			result.Value = temp_SpringJoint.GetInstanceID();
			
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Tests two RigidbodyInterpolation values for equality and branches on the outcome. It also
	/// leaves the boolean in result for blocks that want the value rather than the branch.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Compares the two RigidbodyInterpolation enumerations")]
    [VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/RigidbodyInterpolation", ParentName = "RigidbodyInterpolation Do")]
	public class RigidbodyInterpolationCompareDo : LogicBlock
	{
		public Variable lhs, rhs;
		[ParameterAttribute(Type = VariableType.Out, VariableType = typeof(bool), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			// Both casts unbox, so an input that holds null or some unrelated boxed type throws
			// out of In and fires no trigger at all. For example, Interpolate against Interpolate
			// gives true, and Interpolate against None gives false.
			result.Value = (UnityEngine.RigidbodyInterpolation)lhs.Value == (UnityEngine.RigidbodyInterpolation)rhs.Value;
			// Branches on the value just stored: equal inputs fire the unnamed trigger and unequal
			// inputs fire FALSE.
			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
	
	
	/// <summary>
	/// Reads ipAddress from a NetworkPlayer. Only Exit is registered, so this block has no error
	/// branch.
	/// </summary>
	[VisualLogicBlockAttribute("ipAddress", "UnityEngine/NetworkPlayer", ParentName = "NetworkPlayer Get")]
    [VisualLogicBlockDescriptionAttribute("Return ipAddress (String) property of NetworkPlayer")]
	public class NetworkPlayeripAddressGet : LogicBlock
	{
		public Variable NetworkPlayerIn;
		public Variable ipaddressOut;
		
		
		public override void OnInitializeDefaultData()
		{    
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			// NetworkPlayer is a struct, so this is an unboxing cast with no null guard. A null or
			// wrong-typed input throws here, before any output is written.
			UnityEngine.NetworkPlayer _NetworkPlayer = (UnityEngine.NetworkPlayer) NetworkPlayerIn.Value;
			ipaddressOut.Value = _NetworkPlayer.ipAddress;
			
			// The default trigger fires first, then the custom triggers, which run only because
			// GetUseCustomTriggers returns true.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Returning true opts this block into the custom triggers fired from In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	/// <summary>
	/// Same shape as the ipAddress getter, but it outputs the Int32 port. The same unguarded struct
	/// cast applies to its input.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Return port (Int32) property of NetworkPlayer")]
    [VisualLogicBlockAttribute("port", "UnityEngine/NetworkPlayer", ParentName = "NetworkPlayer Get")]
	public class NetworkPlayerportGet : LogicBlock
	{
		public Variable NetworkPlayerIn;
		public Variable portOut;
		
		
		public override void OnInitializeDefaultData()
		{    
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			UnityEngine.NetworkPlayer _NetworkPlayer = (UnityEngine.NetworkPlayer) NetworkPlayerIn.Value;
			portOut.Value = _NetworkPlayer.port;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	/// <summary>
	/// Same shape as the ipAddress getter, but it outputs the guid string.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Return guid (String) property of NetworkPlayer")]
    [VisualLogicBlockAttribute("guid", "UnityEngine/NetworkPlayer", ParentName = "NetworkPlayer Get")]
	public class NetworkPlayerguidGet : LogicBlock
	{
		public Variable NetworkPlayerIn;
		public Variable guidOut;
		
		
		public override void OnInitializeDefaultData()
		{    
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			UnityEngine.NetworkPlayer _NetworkPlayer = (UnityEngine.NetworkPlayer) NetworkPlayerIn.Value;
			guidOut.Value = _NetworkPlayer.guid;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	/// <summary>
	/// Same shape as the ipAddress getter, but it outputs the externalIP string.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Return externalIP (String) property of NetworkPlayer")]
    [VisualLogicBlockAttribute("externalIP", "UnityEngine/NetworkPlayer", ParentName = "NetworkPlayer Get")]
	public class NetworkPlayerexternalIPGet : LogicBlock
	{
		public Variable NetworkPlayerIn;
		public Variable externalipOut;
		
		
		public override void OnInitializeDefaultData()
		{    
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			UnityEngine.NetworkPlayer _NetworkPlayer = (UnityEngine.NetworkPlayer) NetworkPlayerIn.Value;
			externalipOut.Value = _NetworkPlayer.externalIP;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	/// <summary>
	/// Same shape as the ipAddress getter, but it outputs the Int32 externalPort.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Return externalPort (Int32) property of NetworkPlayer")]
    [VisualLogicBlockAttribute("externalPort", "UnityEngine/NetworkPlayer", ParentName = "NetworkPlayer Get")]
	public class NetworkPlayerexternalPortGet : LogicBlock
	{
		public Variable NetworkPlayerIn;
		public Variable externalportOut;
		
		
		public override void OnInitializeDefaultData()
		{    
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			UnityEngine.NetworkPlayer _NetworkPlayer = (UnityEngine.NetworkPlayer) NetworkPlayerIn.Value;
			externalportOut.Value = _NetworkPlayer.externalPort;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
    /// <summary>
    /// Builds a NetworkPlayer from an ip and a port and echoes both inputs back out beside the new
    /// instance. Any failure is reported as one generic message on the Error trigger.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(@"NetworkPlayer Constructor

Input parameters:
 - ip (String)
 - port (Int32)

Output parameters:
 - ip (String)
 - port (Int32)
 - result (Instance of NetworkPlayer)
 - errorMessage (String)
")]
    [VisualLogicBlockAttribute("Instance", "UnityEngine/NetworkPlayer", ParentName = "NetworkPlayer Create")]
	public class NetworkPlayerConstructor : LogicBlock
	{
		[ParameterAttribute(Type = VariableType.In, VariableType = typeof(System.String), Name = "ip")]
		public Variable ipIn;
		
		[ParameterAttribute(Type = VariableType.Out, VariableType = typeof(System.String), Name = "ip")]
		public Variable ipOut;
		
		/// <summary>
		/// These ports carry no ParameterAttribute, unlike ipIn and ipOut.
		/// </summary>
		public Variable portIn, portOut;
		
		public Variable result;
		[ParameterAttribute(Type = VariableType.Out, VariableType = typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		
		[EntryTriggerAttribute]
		public void In()
		{
			// The try covers both input casts and the constructor, so an exception from any of
			// them lands in the catch below.
			try
			{
				// (int) unboxes and needs a boxed Int32 exactly: a port held as a boxed long or as
				// a string throws and ends in the catch. A null ip passes the (string) cast
				// without throwing.
				result.Value = new UnityEngine.NetworkPlayer((string)ipIn.Value, (int)portIn.Value);
				// The inputs are copied out only after construction has succeeded, so on the Error
				// path ipOut and portOut keep whatever they held before.
				ipOut.Value = ipIn.Value;
				portOut.Value = portIn.Value;
				ActivateTrigger();
			}
			catch
			{
				// The exception itself is discarded, so every failure produces this same text.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
	
    /// <summary>
    /// Exposes the vertices field of a NavMeshTriangulation as a pull-only output with no entry
    /// trigger. The ParameterEventsAttribute string must match the handler's method name exactly
    /// for the lookup to find it.
    /// </summary>
    [VisualLogicBlockAttribute("vertices", "UnityEngine/NavMeshTriangulation", ParentName = "NavMeshTriangulation Get")]
    [VisualLogicBlockDescriptionAttribute("Return vertices (Vector3[]) field of NavMeshTriangulation")]
	public class NavMeshTriangulationverticesGet : LogicBlock
	{
		public Variable NavMeshTriangulationIn;
		
		
		[ParameterEventsAttribute(OnGetValueDelegate = "verticesOutOut_onGetValue")]
		public Variable verticesOut;
		/// <summary>
		/// Runs each time verticesOut is read: it unboxes the input and returns its array. Copying
		/// the struct copies only the array reference, so the caller gets the same array the input
		/// holds.
		/// </summary>
		public void verticesOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((UnityEngine.NavMeshTriangulation) NavMeshTriangulationIn.Value).vertices;
		}
	}
	
    /// <summary>
    /// Replaces the vertices field and outputs the modified triangulation.
    /// </summary>
    [VisualLogicBlockAttribute("vertices", "UnityEngine/NavMeshTriangulation", ParentName = "NavMeshTriangulation Set")]
    [VisualLogicBlockDescriptionAttribute("Sets vertices (Vector3[]) field of NavMeshTriangulation")]
	public class NavMeshTriangulationverticesSet : LogicBlock
	{
		public Variable NavMeshTriangulationIn, verticesIn;
		public Variable NavMeshTriangulationOut;
		[ParameterAttribute(Type = VariableType.Out, VariableType = typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{    
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			// Unboxing produces a local copy of the struct, so changes made below do not touch the
			// value stored in NavMeshTriangulationIn.
			UnityEngine.NavMeshTriangulation _NavMeshTriangulation = (UnityEngine.NavMeshTriangulation) NavMeshTriangulationIn.Value;
			// Only the copy gets the new array; the input variable still holds its old vertices.
			_NavMeshTriangulation.vertices = (UnityEngine.Vector3[]) verticesIn.Value;
			// Boxes the modified copy into the output. Downstream blocks must read
			// NavMeshTriangulationOut, not the input, to see the new vertices.
			NavMeshTriangulationOut.Value = _NavMeshTriangulation;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
    /// <summary>
    /// Pull-only getter for the Int32[] indices field; it works the same way as the vertices
    /// getter.
    /// </summary>
    [VisualLogicBlockAttribute("indices", "UnityEngine/NavMeshTriangulation", ParentName = "NavMeshTriangulation Get")]
    [VisualLogicBlockDescriptionAttribute("Return indices (Int32[]) field of NavMeshTriangulation")]
	public class NavMeshTriangulationindicesGet : LogicBlock
	{
		public Variable NavMeshTriangulationIn;
		
		
		[ParameterEventsAttribute(OnGetValueDelegate = "indicesOutOut_onGetValue")]
		public Variable indicesOut;
		/// <summary>
		/// Re-reads the input on every access, so a later change to NavMeshTriangulationIn shows up
		/// on the next read.
		/// </summary>
		public void indicesOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((UnityEngine.NavMeshTriangulation) NavMeshTriangulationIn.Value).indices;
		}
	}
	
    /// <summary>
    /// Setter for indices. Like the vertices setter, it changes only an unboxed copy and publishes
    /// that copy.
    /// </summary>
    [VisualLogicBlockAttribute("indices", "UnityEngine/NavMeshTriangulation", ParentName = "NavMeshTriangulation Set")]
    [VisualLogicBlockDescriptionAttribute("Sets indices (Int32[]) field of NavMeshTriangulation")]
	public class NavMeshTriangulationindicesSet : LogicBlock
	{
		public Variable NavMeshTriangulationIn, indicesIn;
		public Variable NavMeshTriangulationOut;
		[ParameterAttribute(Type = VariableType.Out, VariableType = typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{    
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			UnityEngine.NavMeshTriangulation _NavMeshTriangulation = (UnityEngine.NavMeshTriangulation) NavMeshTriangulationIn.Value;
			// The cast needs an Int32[]: null is accepted as a null array, but any other array
			// type throws.
			_NavMeshTriangulation.indices = (System.Int32[]) indicesIn.Value;
			NavMeshTriangulationOut.Value = _NavMeshTriangulation;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	/// <summary>
	/// Pull-only getter for the Int32[] layers field.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Return layers (Int32[]) field of NavMeshTriangulation")]
    [VisualLogicBlockAttribute("layers", "UnityEngine/NavMeshTriangulation", ParentName = "NavMeshTriangulation Get")]
	public class NavMeshTriangulationlayersGet : LogicBlock
	{
		public Variable NavMeshTriangulationIn;
		
		
		[ParameterEventsAttribute(OnGetValueDelegate = "layersOutOut_onGetValue")]
		public Variable layersOut;
		public void layersOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((UnityEngine.NavMeshTriangulation) NavMeshTriangulationIn.Value).layers;
		}
	}
	
	/// <summary>
	/// Setter for layers, using the same copy-modify-publish steps as the other triangulation
	/// setters.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Sets layers (Int32[]) field of NavMeshTriangulation")]
    [VisualLogicBlockAttribute("layers", "UnityEngine/NavMeshTriangulation", ParentName = "NavMeshTriangulation Set")]
	public class NavMeshTriangulationlayersSet : LogicBlock
	{
		public Variable NavMeshTriangulationIn, layersIn;
		public Variable NavMeshTriangulationOut;
		[ParameterAttribute(Type = VariableType.Out, VariableType = typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{    
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			UnityEngine.NavMeshTriangulation _NavMeshTriangulation = (UnityEngine.NavMeshTriangulation) NavMeshTriangulationIn.Value;
			// Changes the unboxed local copy only; NavMeshTriangulationIn keeps its previous
			// layers.
			_NavMeshTriangulation.layers = (System.Int32[]) layersIn.Value;
			NavMeshTriangulationOut.Value = _NavMeshTriangulation;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	
	/// <summary>
	/// Reads the corners array of a NavMeshPath. A missing or wrong-typed path is sent to Error.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Return corners (Vector3[]) property of NavMeshPath")]
    [VisualLogicBlockAttribute("corners", "UnityEngine/NavMeshPath", ParentName = "NavMeshPath Get")]
	public class NavMeshPathcornersGet : LogicBlock
	{
		public Variable NavMeshPathIn;
		public Variable cornersOut;
		[ParameterAttribute(Type = VariableType.Out, VariableType = typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{    
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			// NavMeshPath is a class, so the `as` cast with a null check routes bad input to Error
			// instead of throwing.
			UnityEngine.NavMeshPath temp_NavMeshPath = NavMeshPathIn.Value as UnityEngine.NavMeshPath;
			if (temp_NavMeshPath == null)
			{
				errorMessage.Value = "NavMeshPath is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			cornersOut.Value = temp_NavMeshPath.corners;
			
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Reads the status of a NavMeshPath into statusOut.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Return status (NavMeshPathStatus) property of NavMeshPath")]
    [VisualLogicBlockAttribute("status", "UnityEngine/NavMeshPath", ParentName = "NavMeshPath Get")]
	public class NavMeshPathstatusGet : LogicBlock
	{
		public Variable NavMeshPathIn;
		public Variable statusOut;
		[ParameterAttribute(Type = VariableType.Out, VariableType = typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{    
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			UnityEngine.NavMeshPath temp_NavMeshPath = NavMeshPathIn.Value as UnityEngine.NavMeshPath;
			if (temp_NavMeshPath == null)
			{
				errorMessage.Value = "NavMeshPath is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The NavMeshPathStatus enum is stored boxed in statusOut.
			statusOut.Value = temp_NavMeshPath.status;
			
			ActivateTrigger();
		}
	}
	
	
	/// <summary>
	/// Calls ClearCorners on the given path and passes that same path out through result.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"NavMeshPath.ClearCorners()

Input parameters:
 - NavMeshPath Instance (NavMeshPath)

")]
    [VisualLogicBlockAttribute("ClearCorners", "UnityEngine/NavMeshPath", ParentName = "NavMeshPath Do")]
	public class NavMeshPathClearCornersDo : LogicBlock
	{
		public Variable NavMeshPathIn;
		[ParameterAttribute(Type = VariableType.Out, VariableType = typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{    
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		
		[EntryTriggerAttribute]
		public void In()
		{
			UnityEngine.NavMeshPath temp_NavMeshPath = NavMeshPathIn.Value as UnityEngine.NavMeshPath;
			if (temp_NavMeshPath == null)
			{
				errorMessage.Value = "NavMeshPath Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Changes the path object in place, so every other holder of this instance also sees
			// its corners cleared.
			temp_NavMeshPath.ClearCorners();
			
			// result holds the same reference as the input, not a new path.
			result.Value = temp_NavMeshPath;
			
			ActivateTrigger();
		}
	}

    /// <summary>
    /// Creates a new NavMeshPath each time In fires. It has no inputs, and any exception is
    /// reported through the Error trigger.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(@"NavMeshPath Constructor

Output parameters:
 - result (Instance of NavMeshPath)
 - errorMessage (String)
")]
    [VisualLogicBlockAttribute("Instance", "UnityEngine/NavMeshPath", ParentName = "NavMeshPath Create")]
	public class NavMeshPathConstructor : LogicBlock
	{
		public Variable result;

		[ParameterAttribute(Type = VariableType.Out, VariableType = typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public override void OnInitializeDefaultData()
		{    
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		
		[EntryTriggerAttribute]
		public void In()
		{
			try
			{
                // A new instance replaces whatever result held before, so blocks that kept the
                // earlier path are not affected.
                result.Value = new UnityEngine.NavMeshPath();
				ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
	
    /// <summary>
    /// Reads localReferencePoint from a LODGroup. A null, destroyed or wrong-typed input goes to
    /// Error.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return localReferencePoint (Vector3) property of LODGroup")]
    [VisualLogicBlockAttribute("localReferencePoint", "UnityEngine/LODGroup", ParentName = "LODGroup Get")]
	public class LODGrouplocalReferencePointGet : LogicBlock
	{
		public Variable LODGroupIn;
		public Variable localreferencepointOut;
		[ParameterAttribute(Type = VariableType.Out, VariableType = typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{    
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			UnityEngine.LODGroup temp_LODGroup = LODGroupIn.Value as UnityEngine.LODGroup;
		    if (temp_LODGroup == null)
			{
				errorMessage.Value = "LODGroup is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			localreferencepointOut.Value = temp_LODGroup.localReferencePoint;

			ActivateTrigger();
		}
	}

    /// <summary>
    /// Writes localReferencePoint on the LODGroup and passes the same component out through
    /// LODGroupOut.
    /// </summary>
    [VisualLogicBlockAttribute("localReferencePoint", "UnityEngine/LODGroup", ParentName = "LODGroup Set")]
    [VisualLogicBlockDescriptionAttribute("Sets localReferencePoint (Vector3) property of LODGroup")]
	public class LODGrouplocalReferencePointSet : LogicBlock
	{
		public Variable LODGroupIn, localReferencePointIn;
		public Variable LODGroupOut;
		[ParameterAttribute(Type = VariableType.Out, VariableType = typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{    
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
            UnityEngine.LODGroup temp_LODGroup = LODGroupIn.Value as UnityEngine.LODGroup;
		    if (temp_LODGroup == null)
			{
				errorMessage.Value = "LODGroup is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			
			// The Vector3 cast unboxes with no try around it, so a null or non-Vector3 value
			// throws out of In rather than taking the Error path.
			temp_LODGroup.localReferencePoint = (UnityEngine.Vector3) localReferencePointIn.Value;
		
		
			// LODGroup is a reference type, so the output and the input refer to the same
			// component that was just changed.
			LODGroupOut.Value = temp_LODGroup;
			
			ActivateTrigger();
		}
	}
	
    /// <summary>
    /// Reads the Single size of a LODGroup.
    /// </summary>
    [VisualLogicBlockAttribute("size", "UnityEngine/LODGroup", ParentName = "LODGroup Get")]
    [VisualLogicBlockDescriptionAttribute("Return size (Single) property of LODGroup")]
	public class LODGroupsizeGet : LogicBlock
	{
		public Variable LODGroupIn;
		public Variable sizeOut;
		[ParameterAttribute(Type = VariableType.Out, VariableType = typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{    
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			UnityEngine.LODGroup temp_LODGroup = LODGroupIn.Value as UnityEngine.LODGroup;
		    if (temp_LODGroup == null)
			{
				errorMessage.Value = "LODGroup is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			sizeOut.Value = temp_LODGroup.size;

			ActivateTrigger();
		}
	}

    /// <summary>
    /// Sets the size of a LODGroup and outputs that same component.
    /// </summary>
    [VisualLogicBlockAttribute("size", "UnityEngine/LODGroup", ParentName = "LODGroup Set")]
    [VisualLogicBlockDescriptionAttribute("Sets size (Single) property of LODGroup")]
	public class LODGroupsizeSet : LogicBlock
	{
		public Variable LODGroupIn, sizeIn;
		public Variable LODGroupOut;
		[ParameterAttribute(Type = VariableType.Out, VariableType = typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{    
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
            UnityEngine.LODGroup temp_LODGroup = LODGroupIn.Value as UnityEngine.LODGroup;
		    if (temp_LODGroup == null)
			{
				errorMessage.Value = "LODGroup is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			
			// The (Single) unboxing needs a boxed float exactly: an input holding 2f works, while
			// a boxed Int32 2 or a boxed double 2.0 throws.
			temp_LODGroup.size = (Single) sizeIn.Value;
		
		
			LODGroupOut.Value = temp_LODGroup;
			
			ActivateTrigger();
		}
	}
	
    /// <summary>
    /// Reads lodCount from a LODGroup, with the same null routing to Error as the other LODGroup
    /// getters.
    /// </summary>
    [VisualLogicBlockAttribute("lodCount", "UnityEngine/LODGroup", ParentName = "LODGroup Get")]
    [VisualLogicBlockDescriptionAttribute("Return lodCount (Int32) property of LODGroup")]
	public class LODGrouplodCountGet : LogicBlock
	{
		public Variable LODGroupIn;
		public Variable lodcountOut;
		[ParameterAttribute(Type = VariableType.Out, VariableType = typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{    
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			UnityEngine.LODGroup temp_LODGroup = LODGroupIn.Value as UnityEngine.LODGroup;
		    if (temp_LODGroup == null)
			{
				errorMessage.Value = "LODGroup is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The count is stored boxed as Int32 in lodcountOut before the default trigger fires.
			lodcountOut.Value = temp_LODGroup.lodCount;

			ActivateTrigger();
		}
	}
}
