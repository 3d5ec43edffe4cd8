/*
 * Wraps properties of Unity's Camera as visual logic blocks, with one class per property and
 * direction. Instance blocks read a Camera from CameraIn when their entry trigger runs. They then
 * copy a property to an output, or write an input value into the camera. When the input is not a
 * live Camera, they set an error text and leave on Error. Setters pass the same camera on through
 * CameraOut, so several setters can be chained. Static blocks (allCameras, allCamerasCount,
 * current, main) register no triggers and supply their value through a get-value callback named in
 * their attribute.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// ParentName groups readers under "Camera Get" and writers under "Camera Set". A property with
	/// both kinds, such as farClipPlane, gets one class in each group with the same first attribute
	/// argument.
	/// </summary>
	[VisualLogicBlock("actualRenderingPath", "UnityEngine/Camera", ParentName = "Camera Get")]
	[VisualLogicBlockDescription("Return actualRenderingPath (RenderingPath) property of Camera")]
	public class CameraactualRenderingPathGet : LogicBlock
	{
		/// <summary>
		/// Untyped input: any value can arrive here, and the as-cast in In filters out everything
		/// that is not a Camera.
		/// </summary>
		public Variable CameraIn;

		/// <summary>
		/// Holds a boxed RenderingPath after a successful run. The Error path never touches it, so
		/// it keeps whatever an earlier run wrote.
		/// </summary>
		public Variable actualrenderingpathOut;

		/// <summary>
		/// Written only on the Error path and never reset on success, so after a later successful
		/// run it still holds the old "Camera is NULL" text.
		/// </summary>
		[Parameter(VariableType.OutputNamedValue, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Declares both exits by name. The "Error" string here must match the one passed to
		/// ActivateTrigger in In.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The flag pattern leaves this block on exactly one trigger: Error when the camera is
			// missing, Exit otherwise.
			// A non-Camera input, null or a destroyed camera all fail the check below and report
			// "Camera is NULL" instead of throwing.
			Camera camera = CameraIn.Value as Camera;
			bool isNotNull = camera != null;
			if (!isNotNull)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if (!isNotNull)
				{
					return;
				}
				// Reads actualRenderingPath, which is the path the camera really uses. This can
				// differ from the requested path that CamerarenderingPathGet further down returns.
				actualrenderingpathOut.Value = camera.actualRenderingPath;
				// The parameterless overload is the success exit. It runs only after the output is
				// written, so blocks wired to it see the new value.
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlock("allCameras", "UnityEngine/Camera", ParentName = "Camera Get")]
	[VisualLogicBlockDescription("Return allCameras (Camera[]) property of Camera")]
	public class CameraallCamerasGet : LogicBlock
	{
		/// <summary>
		/// The callback is referenced by this string, so renaming the method below without changing
		/// the string unhooks it.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "allCamerasOut_onGetValue")]
		public Variable allCameras;

		/// <summary>
		/// Nothing is cached: each request asks Camera.allCameras again, so the array lists the
		/// cameras enabled at that moment.
		/// </summary>
		public void allCamerasOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Camera.allCameras;
		}
	}
	[VisualLogicBlock("allCamerasCount", "UnityEngine/Camera", ParentName = "Camera Get")]
	[VisualLogicBlockDescription("Return allCamerasCount (Int32) property of Camera")]
	public class CameraallCamerasCountGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "allCamerasCountOut_onGetValue")]
		public Variable allCamerasCount;

		public void allCamerasCountOut_onGetValue(VariableEventArgs args)
		{
			// Same callback pattern as allCameras. The count is read live on each request and is 0
			// when no camera is enabled.
			args.variableValue = Camera.allCamerasCount;
		}
	}
	[VisualLogicBlock("current", "UnityEngine/Camera", ParentName = "Camera Get")]
	[VisualLogicBlockDescription("Return current (Camera) property of Camera")]
	public class CameracurrentGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "currentOut_onGetValue")]
		public Variable current;

		public void currentOut_onGetValue(VariableEventArgs args)
		{
			// Camera.current is only set while a camera is rendering, so outside render callbacks
			// this block usually supplies null.
			args.variableValue = Camera.current;
		}
	}
	[VisualLogicBlock("farClipPlane", "UnityEngine/Camera", ParentName = "Camera Get")]
	[VisualLogicBlockDescription("Return farClipPlane (Single) property of Camera")]
	public class CamerafarClipPlaneGet : LogicBlock
	{
		public Variable CameraIn;

		public Variable farclipplaneOut;

		[Parameter(VariableType.OutputNamedValue, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Same check as the actualRenderingPath block: a destroyed camera compares equal to
			// null through Unity's == overload and takes the Error path.
			Camera camera = CameraIn.Value as Camera;
			bool isNotNull = camera != null;
			if (!isNotNull)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if (!isNotNull)
				{
					return;
				}
				farclipplaneOut.Value = camera.farClipPlane;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlock("fieldOfView", "UnityEngine/Camera", ParentName = "Camera Get")]
	[VisualLogicBlockDescription("Return fieldOfView (Single) property of Camera")]
	public class CamerafieldOfViewGet : LogicBlock
	{
		public Variable CameraIn;

		public Variable fieldofviewOut;

		[Parameter(VariableType.OutputNamedValue, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Camera camera = CameraIn.Value as Camera;
			bool isNotNull = camera != null;
			if (!isNotNull)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if (!isNotNull)
				{
					return;
				}
				fieldofviewOut.Value = camera.fieldOfView;
				ActivateTrigger();
			}
		}
	}
	/// <summary>
	/// Writer counterpart of CamerafarClipPlaneGet, with the same name but placed in the "Camera
	/// Set" group.
	/// </summary>
	[VisualLogicBlock("farClipPlane", "UnityEngine/Camera", ParentName = "Camera Set")]
	[VisualLogicBlockDescription("Sets farClipPlane (Single) property of Camera")]
	public class CamerafarClipPlaneSet : LogicBlock
	{
		public Variable CameraIn;

		public Variable farClipPlaneIn;

		public Variable CameraOut;

		[Parameter(VariableType.OutputNamedValue, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Camera camera = CameraIn.Value as Camera;
			bool isNotNull = camera != null;
			if (!isNotNull)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if (!isNotNull)
				{
					return;
				}
				// This is an unboxing cast, so farClipPlaneIn must hold a boxed float. A boxed
				// double or int throws InvalidCastException, and null throws
				// NullReferenceException, before either trigger fires.
				camera.farClipPlane = (float)farClipPlaneIn.Value;
				// Passes the same camera instance on, so the next Set block can take CameraOut as
				// its CameraIn.
				CameraOut.Value = camera;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlock("fieldOfView", "UnityEngine/Camera", ParentName = "Camera Set")]
	[VisualLogicBlockDescription("Sets fieldOfView (Single) property of Camera")]
	public class CamerafieldOfViewSet : LogicBlock
	{
		public Variable CameraIn;

		public Variable fieldOfViewIn;

		public Variable CameraOut;

		[Parameter(VariableType.OutputNamedValue, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Camera camera = CameraIn.Value as Camera;
			bool isNotNull = camera != null;
			if (!isNotNull)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if (!isNotNull)
				{
					return;
				}
				// Follows the same unboxing rule as farClipPlane. For example, a boxed 60f sets a
				// 60-degree vertical view, while a boxed int 60 throws.
				camera.fieldOfView = (float)fieldOfViewIn.Value;
				CameraOut.Value = camera;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlock("hdr", "UnityEngine/Camera", ParentName = "Camera Get")]
	[VisualLogicBlockDescription("Return hdr (Boolean) property of Camera")]
	public class CamerahdrGet : LogicBlock
	{
		public Variable CameraIn;

		public Variable hdrOut;

		[Parameter(VariableType.OutputNamedValue, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Camera camera = CameraIn.Value as Camera;
			bool isNotNull = camera != null;
			if (!isNotNull)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if (!isNotNull)
				{
					return;
				}
				hdrOut.Value = camera.hdr;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlock("hdr", "UnityEngine/Camera", ParentName = "Camera Set")]
	[VisualLogicBlockDescription("Sets hdr (Boolean) property of Camera")]
	public class CamerahdrSet : LogicBlock
	{
		public Variable CameraIn;

		public Variable hdrIn;

		public Variable CameraOut;

		[Parameter(VariableType.OutputNamedValue, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Camera camera = CameraIn.Value as Camera;
			bool isNotNull = camera != null;
			if (!isNotNull)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if (!isNotNull)
				{
					return;
				}
				// The (bool) unboxing needs a real boolean. A string such as "true" throws instead
				// of being parsed.
				camera.hdr = (bool)hdrIn.Value;
				CameraOut.Value = camera;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlock("main", "UnityEngine/Camera", ParentName = "Camera Get")]
	[VisualLogicBlockDescription("Return main (Camera) property of Camera")]
	public class CameramainGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "mainOut_onGetValue")]
		public Variable main;

		public void mainOut_onGetValue(VariableEventArgs args)
		{
			// Camera.main returns the enabled camera tagged MainCamera, or null if there is none.
			// This block has no Error trigger to report that case, so consumers must check the
			// value themselves.
			args.variableValue = Camera.main;
		}
	}
	[VisualLogicBlock("nearClipPlane", "UnityEngine/Camera", ParentName = "Camera Get")]
	[VisualLogicBlockDescription("Return nearClipPlane (Single) property of Camera")]
	public class CameranearClipPlaneGet : LogicBlock
	{
		public Variable CameraIn;

		public Variable nearclipplaneOut;

		[Parameter(VariableType.OutputNamedValue, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Camera camera = CameraIn.Value as Camera;
			bool isNotNull = camera != null;
			if (!isNotNull)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if (!isNotNull)
				{
					return;
				}
				nearclipplaneOut.Value = camera.nearClipPlane;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlock("nearClipPlane", "UnityEngine/Camera", ParentName = "Camera Set")]
	[VisualLogicBlockDescription("Sets nearClipPlane (Single) property of Camera")]
	public class CameranearClipPlaneSet : LogicBlock
	{
		public Variable CameraIn;

		public Variable nearClipPlaneIn;

		public Variable CameraOut;

		[Parameter(VariableType.OutputNamedValue, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Camera camera = CameraIn.Value as Camera;
			bool isNotNull = camera != null;
			if (!isNotNull)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if (!isNotNull)
				{
					return;
				}
				camera.nearClipPlane = (float)nearClipPlaneIn.Value;
				CameraOut.Value = camera;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlock("orthographicSize", "UnityEngine/Camera", ParentName = "Camera Get")]
	[VisualLogicBlockDescription("Return orthographicSize (Single) property of Camera")]
	public class CameraorthographicSizeGet : LogicBlock
	{
		public Variable CameraIn;

		public Variable orthographicsizeOut;

		[Parameter(VariableType.OutputNamedValue, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Camera camera = CameraIn.Value as Camera;
			bool isNotNull = camera != null;
			if (!isNotNull)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if (!isNotNull)
				{
					return;
				}
				// Reads the value whatever the camera's projection mode, so a perspective camera
				// still reports its stored orthographic half-height.
				orthographicsizeOut.Value = camera.orthographicSize;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlock("renderingPath", "UnityEngine/Camera", ParentName = "Camera Get")]
	[VisualLogicBlockDescription("Return renderingPath (RenderingPath) property of Camera")]
	public class CamerarenderingPathGet : LogicBlock
	{
		public Variable CameraIn;

		public Variable renderingpathOut;

		[Parameter(VariableType.OutputNamedValue, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Camera camera = CameraIn.Value as Camera;
			bool isNotNull = camera != null;
			if (!isNotNull)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if (!isNotNull)
				{
					return;
				}
				// Returns the requested path, not the one in use; compare actualRenderingPath at
				// the top.
				renderingpathOut.Value = camera.renderingPath;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlock("renderingPath", "UnityEngine/Camera", ParentName = "Camera Set")]
	[VisualLogicBlockDescription("Sets renderingPath (RenderingPath) property of Camera")]
	public class CamerarenderingPathSet : LogicBlock
	{
		public Variable CameraIn;

		public Variable renderingPathIn;

		public Variable CameraOut;

		[Parameter(VariableType.OutputNamedValue, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Camera camera = CameraIn.Value as Camera;
			bool isNotNull = camera != null;
			if (!isNotNull)
			{
				errorMessage.Value = "Camera is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if (!isNotNull)
				{
					return;
				}
				// Enum unboxing: the input must hold a boxed RenderingPath, and null or other
				// types throw before CameraOut is set.
				camera.renderingPath = (RenderingPath)renderingPathIn.Value;
				CameraOut.Value = camera;
				ActivateTrigger();
			}
		}
	}
}
