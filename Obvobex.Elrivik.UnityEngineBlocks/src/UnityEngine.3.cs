/*
 * Exposes parts of Unity's Matrix4x4 to the visual logic graph, with one block class for each
 * field, property or method. Getter blocks have no triggers: a ParameterEvents delegate computes
 * their output each time it is read. Triggered blocks work differently. Their In method casts the
 * input Variables, calls Unity and writes every output, and only then calls ActivateTrigger and
 * ActivateCustomTriggers. No block keeps state between calls. Because Matrix4x4 is a struct,
 * set-style blocks change a local copy and publish it through a separate output, so the input
 * Variable is left as it was.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Writes m13, the element in row 1, column 3. In a matrix built by TRS, that slot holds the y
	/// translation.
	/// </summary>
	[VisualLogicBlockAttribute("m13", "Math/Matrix4x4", ParentName="Matrix4x4 Set" )]
	[VisualLogicBlockDescriptionAttribute("Sets m13 (Single) field of Matrix4x4" )]
	public class Matrix4x4m13Set: LogicBlock {
		public Variable Matrix4x4In;
		public Variable m13In;
		public Variable Matrix4x4Out;
		[Parameter(VariableType.Out, typeof(System.String ), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData() {
			// Registers the single "Exit" output trigger that ActivateTrigger fires at the end of
			// In.
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]
		public void In(){
			// The local is a copy of the struct, so changing it below affects only what goes to
			// Matrix4x4Out, and Matrix4x4In keeps its old m13. The input must hold a Matrix4x4 for
			// this cast to succeed.
			var _Matrix4x4 = (Matrix4x4)Matrix4x4In.Value;
			// The cast expects m13In to hold a Single; no conversion from another numeric type is
			// done here.
			_Matrix4x4.m13 = (Single)m13In.Value;
			Matrix4x4Out.Value = _Matrix4x4;

			// Both trigger calls come after the output is written, so any block started from Exit
			// or a custom trigger reads the updated matrix.
			ActivateTrigger();
			ActivateCustomTriggers();
		}	
		/// <summary>
		/// Returns true for this block, in line with the ActivateCustomTriggers call that In makes
		/// after the Exit trigger.
		/// </summary>
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	/// <summary>
	/// This getter has no entry trigger and no Exit. A value exists only when something reads
	/// m23Out, and it is computed at that moment.
	/// </summary>
	[VisualLogicBlockAttribute("m23", "Math/Matrix4x4", ParentName="Matrix4x4 Get" )]
	[VisualLogicBlockDescriptionAttribute("Return m23 (Single) field of Matrix4x4" )]
	public class Matrix4x4m23Get: LogicBlock {
		public Variable Matrix4x4In;
		/// <summary>
		/// The string names the method just below as the source of m23Out's value, so renaming that
		/// method means changing this string too.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="m23OutOut_onGetValue")]
		public Variable m23Out;
		public void m23OutOut_onGetValue(VariableEventArgs args) { 
			// m23 is row 2, column 3, which is the z translation of a TRS matrix. Matrix4x4In is
			// read on each request, so a later change to it shows up on the next read.
			args.variableValue = ((Matrix4x4)Matrix4x4In.Value).m23;
		}
	}

	/// <summary>
	/// Follows the same flow as the m13 setter, but writes row 2, column 3 instead.
	/// </summary>
	[VisualLogicBlockAttribute("m23", "Math/Matrix4x4", ParentName="Matrix4x4 Set" )]
	[VisualLogicBlockDescriptionAttribute("Sets m23 (Single) field of Matrix4x4" )]
	public class Matrix4x4m23Set: LogicBlock {
		public Variable Matrix4x4In;
		public Variable m23In;
		public Variable Matrix4x4Out;
		[Parameter(VariableType.Out, typeof(System.String ), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]
		public void In(){
			// This is a local struct copy, so only Matrix4x4Out sees the new m23.
			var _Matrix4x4 = (Matrix4x4)Matrix4x4In.Value;
			_Matrix4x4.m23 = (Single)m23In.Value;
			Matrix4x4Out.Value = _Matrix4x4;

			ActivateTrigger();
			ActivateCustomTriggers();
		}	
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	/// <summary>
	/// m33 is the bottom-right element. For an affine matrix, such as one made by TRS, it is 1.
	/// </summary>
	[VisualLogicBlockAttribute("m33", "Math/Matrix4x4", ParentName="Matrix4x4 Get" )]
	[VisualLogicBlockDescriptionAttribute("Return m33 (Single) field of Matrix4x4" )]
	public class Matrix4x4m33Get: LogicBlock {
		public Variable Matrix4x4In;
		[ParameterEvents(OnGetValueDelegate="m33OutOut_onGetValue")]
		public Variable m33Out;
		public void m33OutOut_onGetValue(VariableEventArgs args) { 
			args.variableValue = ((Matrix4x4)Matrix4x4In.Value).m33;
		}
	}

	/// <summary>
	/// m33 enters the w that MultiplyPoint divides by, so setting it away from 1 scales transformed
	/// points. Example: with an identity matrix and m33 = 2, the point (2, 4, 6) maps to (1, 2, 3).
	/// </summary>
	[VisualLogicBlockAttribute("m33", "Math/Matrix4x4", ParentName="Matrix4x4 Set" )]
	[VisualLogicBlockDescriptionAttribute("Sets m33 (Single) field of Matrix4x4" )]
	public class Matrix4x4m33Set: LogicBlock {
		public Variable Matrix4x4In;
		public Variable m33In;
		public Variable Matrix4x4Out;
		[Parameter(VariableType.Out, typeof(System.String ), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]
		public void In(){
			var _Matrix4x4 = (Matrix4x4)Matrix4x4In.Value;
			_Matrix4x4.m33 = (Single)m33In.Value;
			Matrix4x4Out.Value = _Matrix4x4;

			ActivateTrigger();
			ActivateCustomTriggers();
		}	
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	/// <summary>
	/// Takes no input; every read yields Matrix4x4.zero, whose sixteen elements are all 0.
	/// </summary>
	[VisualLogicBlockAttribute("zero", "Math/Matrix4x4", ParentName="Matrix4x4 Get" )]
	[VisualLogicBlockDescriptionAttribute("Return zero (Matrix4x4) property of Matrix4x4" )]
	public class Matrix4x4zeroGet: LogicBlock {
		[ParameterEvents(OnGetValueDelegate="zeroOut_onGetValue")]
		public Variable zero;
		public void zeroOut_onGetValue(VariableEventArgs args) { 
			args.variableValue = Matrix4x4.zero;
		}
	}

	/// <summary>
	/// Takes no input; every read yields Matrix4x4.identity, which has 1 on the diagonal and 0
	/// elsewhere.
	/// </summary>
	[VisualLogicBlockAttribute("identity", "Math/Matrix4x4", ParentName="Matrix4x4 Get" )]
	[VisualLogicBlockDescriptionAttribute("Return identity (Matrix4x4) property of Matrix4x4" )]
	public class Matrix4x4identityGet: LogicBlock {
		[ParameterEvents(OnGetValueDelegate="identityOut_onGetValue")]
		public Variable identity;
		public void identityOut_onGetValue(VariableEventArgs args) { 
			args.variableValue = Matrix4x4.identity;
		}
	}

	/// <summary>
	/// This block is triggered rather than on-demand. inverseOut therefore keeps the inverse from
	/// the last In call, even if Matrix4x4In changes afterwards.
	/// </summary>
	[VisualLogicBlockAttribute("inverse", "Math/Matrix4x4", ParentName="Matrix4x4 Get" )]
	[VisualLogicBlockDescriptionAttribute("Return inverse (Matrix4x4) property of Matrix4x4" )]
	public class Matrix4x4inverseGet: LogicBlock {
		public Variable Matrix4x4In;
		public Variable inverseOut;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]
		public void In(){
			var _Matrix4x4 = (Matrix4x4)Matrix4x4In.Value;
			// Example: the matrix from Scale((2, 2, 2)) inverts to a diagonal of 0.5, 0.5, 0.5, 1.
			inverseOut.Value = _Matrix4x4.inverse;

			ActivateTrigger();
			ActivateCustomTriggers();
		}	
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	/// <summary>
	/// Triggered like the inverse block, so transposeOut is refreshed only when In runs.
	/// </summary>
	[VisualLogicBlockAttribute("transpose", "Math/Matrix4x4", ParentName="Matrix4x4 Get" )]
	[VisualLogicBlockDescriptionAttribute("Return transpose (Matrix4x4) property of Matrix4x4" )]
	public class Matrix4x4transposeGet: LogicBlock {
		public Variable Matrix4x4In;
		public Variable transposeOut;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]
		public void In(){
			var _Matrix4x4 = (Matrix4x4)Matrix4x4In.Value;
			// Transposing swaps rows and columns: m03 moves to m30, so a TRS translation ends up
			// in the bottom row.
			transposeOut.Value = _Matrix4x4.transpose;

			ActivateTrigger();
			ActivateCustomTriggers();
		}	
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	/// <summary>
	/// Triggered, so isidentityOut reflects the matrix as it was at the last In call, not its
	/// current value.
	/// </summary>
	[VisualLogicBlockAttribute("isIdentity", "Math/Matrix4x4", ParentName="Matrix4x4 Get" )]
	[VisualLogicBlockDescriptionAttribute("Return isIdentity (Boolean) property of Matrix4x4" )]
	public class Matrix4x4isIdentityGet: LogicBlock {
		public Variable Matrix4x4In;
		public Variable isidentityOut;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]
		public void In(){
			var _Matrix4x4 = (Matrix4x4)Matrix4x4In.Value;
			isidentityOut.Value = _Matrix4x4.isIdentity;

			ActivateTrigger();
			ActivateCustomTriggers();
		}	
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	/// <summary>
	/// This is the static-method form. mOut passes the input on unchanged, so a chain can keep
	/// working with the original matrix next to its inverse.
	/// </summary>
	[VisualLogicBlockAttribute("Inverse", "Math/Matrix4x4", ParentName="Matrix4x4 Do" )]
	[VisualLogicBlockDescriptionAttribute("Matrix4x4.Inverse()\r\n\r\nInput parameters:\r\n - m (Matrix4x4)\r\n\r\nOutput parameters:\r\n - m (Matrix4x4)\r\n - result (Matrix4x4)\r\n" )]
	public class Matrix4x4InverseDo: LogicBlock {
		public Variable mIn;
		public Variable mOut;
		public Variable result;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]
		public void In() {
			// The inverse is computed from mIn before mOut is set, and both are written before any
			// trigger fires.
			result.Value = UnityEngine.Matrix4x4.Inverse((UnityEngine.Matrix4x4)mIn.Value);
			mOut.Value = mIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	/// <summary>
	/// The static counterpart of the transpose getter. It echoes its input through mOut so later
	/// blocks can reuse it.
	/// </summary>
	[VisualLogicBlockAttribute("Transpose", "Math/Matrix4x4", ParentName="Matrix4x4 Do" )]
	[VisualLogicBlockDescriptionAttribute("Matrix4x4.Transpose()\r\n\r\nInput parameters:\r\n - m (Matrix4x4)\r\n\r\nOutput parameters:\r\n - m (Matrix4x4)\r\n - result (Matrix4x4)\r\n" )]
	public class Matrix4x4TransposeDo: LogicBlock {
		public Variable mIn;
		public Variable mOut;
		public Variable result;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]
		public void In() {
			// The transposed matrix goes to result, while mOut keeps the original.
			result.Value = UnityEngine.Matrix4x4.Transpose((UnityEngine.Matrix4x4)mIn.Value);
			mOut.Value = mIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	/// <summary>
	/// Builds a pure scaling matrix from a Vector3 and echoes the vector through vOut.
	/// </summary>
	[VisualLogicBlockAttribute("Scale", "Math/Matrix4x4", ParentName="Matrix4x4 Do" )]
	[VisualLogicBlockDescriptionAttribute("Matrix4x4.Scale()\r\n\r\nInput parameters:\r\n - v (Vector3)\r\n\r\nOutput parameters:\r\n - v (Vector3)\r\n - result (Matrix4x4)\r\n" )]
	public class Matrix4x4ScaleDo: LogicBlock {
		public Variable vIn;
		public Variable vOut;
		public Variable result;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]
		public void In() {
			// Example: v = (2, 3, 4) gives 2, 3, 4 and 1 on the diagonal and zeros elsewhere, so
			// the point (1, 1, 1) maps to (2, 3, 4).
			result.Value = UnityEngine.Matrix4x4.Scale((UnityEngine.Vector3)vIn.Value);
			vOut.Value = vIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	/// <summary>
	/// Combines translation, rotation and scale into one matrix. All three inputs are passed on
	/// through their Out variables.
	/// </summary>
	[VisualLogicBlockAttribute("TRS", "Math/Matrix4x4", ParentName="Matrix4x4 Do" )]
	[VisualLogicBlockDescriptionAttribute("Matrix4x4.TRS()\r\n\r\nInput parameters:\r\n - pos (Vector3)\r\n - q (Quaternion)\r\n - s (Vector3)\r\n\r\nOutput parameters:\r\n - pos (Vector3)\r\n - q (Quaternion)\r\n - s (Vector3)\r\n - result (Matrix4x4)\r\n" )]
	public class Matrix4x4TRSDo: LogicBlock {
		public Variable posIn;
		public Variable posOut;
		public Variable qIn;
		public Variable qOut;
		public Variable sIn;
		public Variable sOut;
		public Variable result;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]
		public void In() {
			// Scale is applied first, then rotation, then translation. Example: pos (1, 2, 3),
			// identity q and s (2, 2, 2) give m00 = m11 = m22 = 2 and m03 = 1, m13 = 2, m23 = 3.
			// The point (1, 0, 0) then lands at (3, 2, 3).
			result.Value = UnityEngine.Matrix4x4.TRS((UnityEngine.Vector3)posIn.Value, (UnityEngine.Quaternion)qIn.Value, (UnityEngine.Vector3)sIn.Value);
			posOut.Value = posIn.Value;
			qOut.Value = qIn.Value;
			sOut.Value = sIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	/// <summary>
	/// Builds an orthographic projection from six plane distances, each echoed through its Out
	/// variable.
	/// </summary>
	[VisualLogicBlockAttribute("Ortho", "Math/Matrix4x4", ParentName="Matrix4x4 Do" )]
	[VisualLogicBlockDescriptionAttribute("Matrix4x4.Ortho()\r\n\r\nInput parameters:\r\n - left (Single)\r\n - right (Single)\r\n - bottom (Single)\r\n - top (Single)\r\n - zNear (Single)\r\n - zFar (Single)\r\n\r\nOutput parameters:\r\n - left (Single)\r\n - right (Single)\r\n - bottom (Single)\r\n - top (Single)\r\n - zNear (Single)\r\n - zFar (Single)\r\n - result (Matrix4x4)\r\n" )]
	public class Matrix4x4OrthoDo: LogicBlock {
		public Variable leftIn;
		public Variable leftOut;
		public Variable rightIn;
		public Variable rightOut;
		public Variable bottomIn;
		public Variable bottomOut;
		public Variable topIn;
		public Variable topOut;
		public Variable zNearIn;
		public Variable zNearOut;
		public Variable zFarIn;
		public Variable zFarOut;
		public Variable result;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]
		public void In() {
			// The x scale is 2 / (right - left). Example: left -1 and right 1 give m00 = 1. Equal
			// left and right values divide by zero, and the same holds for bottom/top and
			// zNear/zFar.
			result.Value = UnityEngine.Matrix4x4.Ortho((Single)leftIn.Value, (Single)rightIn.Value, (Single)bottomIn.Value, (Single)topIn.Value, (Single)zNearIn.Value, (Single)zFarIn.Value);
			leftOut.Value = leftIn.Value;
			rightOut.Value = rightIn.Value;
			bottomOut.Value = bottomIn.Value;
			topOut.Value = topIn.Value;
			zNearOut.Value = zNearIn.Value;
			zFarOut.Value = zFarIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	/// <summary>
	/// Builds a perspective projection. Its four inputs are echoed through their Out variables.
	/// </summary>
	[VisualLogicBlockAttribute("Perspective", "Math/Matrix4x4", ParentName="Matrix4x4 Do" )]
	[VisualLogicBlockDescriptionAttribute("Matrix4x4.Perspective()\r\n\r\nInput parameters:\r\n - fov (Single)\r\n - aspect (Single)\r\n - zNear (Single)\r\n - zFar (Single)\r\n\r\nOutput parameters:\r\n - fov (Single)\r\n - aspect (Single)\r\n - zNear (Single)\r\n - zFar (Single)\r\n - result (Matrix4x4)\r\n" )]
	public class Matrix4x4PerspectiveDo: LogicBlock {
		public Variable fovIn;
		public Variable fovOut;
		public Variable aspectIn;
		public Variable aspectOut;
		public Variable zNearIn;
		public Variable zNearOut;
		public Variable zFarIn;
		public Variable zFarOut;
		public Variable result;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]
		public void In() {
			// fov is the vertical field of view in degrees. zNear equal to zFar divides by zero
			// when the depth terms are formed.
			result.Value = UnityEngine.Matrix4x4.Perspective((Single)fovIn.Value, (Single)aspectIn.Value, (Single)zNearIn.Value, (Single)zFarIn.Value);
			fovOut.Value = fovIn.Value;
			aspectOut.Value = aspectIn.Value;
			zNearOut.Value = zNearIn.Value;
			zFarOut.Value = zFarIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	/// <summary>
	/// Although the class name ends in Do, the attribute lists this block under Get; it reads one
	/// column as a Vector4.
	/// </summary>
	[VisualLogicBlockAttribute("GetColumn", "Math/Matrix4x4", ParentName="Matrix4x4 Get" )]
	[VisualLogicBlockDescriptionAttribute("Matrix4x4.GetColumn()\r\n\r\nInput parameters:\r\n - Matrix4x4 Instance (Matrix4x4)\r\n - i (Int32)\r\n\r\nOutput parameters:\r\n - i (Int32)\r\n - result (Vector4)\r\n" )]
	public class Matrix4x4GetColumnDo: LogicBlock {
		public Variable Matrix4x4In;
		public Variable iIn;
		public Variable iOut;
		public Variable result;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]
		public void In() {
			var _Matrix4x4 = (Matrix4x4)Matrix4x4In.Value;
			// The index must be 0 to 3; Unity throws for any other value. Column 3 of a TRS matrix
			// holds the translation as (x, y, z, 1).
			result.Value = _Matrix4x4.GetColumn((Int32)iIn.Value);
			iOut.Value = iIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	[VisualLogicBlockAttribute("GetRow", "Math/Matrix4x4", ParentName="Matrix4x4 Get" )]
	[VisualLogicBlockDescriptionAttribute("Matrix4x4.GetRow()\r\n\r\nInput parameters:\r\n - Matrix4x4 Instance (Matrix4x4)\r\n - i (Int32)\r\n\r\nOutput parameters:\r\n - i (Int32)\r\n - result (Vector4)\r\n" )]
	public class Matrix4x4GetRowDo: LogicBlock {
		public Variable Matrix4x4In;
		public Variable iIn;
		public Variable iOut;
		public Variable result;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]
		public void In() {
			var _Matrix4x4 = (Matrix4x4)Matrix4x4In.Value;
			// Same index range, 0 to 3. Row 3 of an affine matrix is (0, 0, 0, 1).
			result.Value = _Matrix4x4.GetRow((Int32)iIn.Value);
			iOut.Value = iIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	/// <summary>
	/// result carries the changed copy of the matrix; Matrix4x4In itself is not modified.
	/// </summary>
	[VisualLogicBlockAttribute("SetColumn", "Math/Matrix4x4", ParentName="Matrix4x4 Set" )]
	[VisualLogicBlockDescriptionAttribute("Matrix4x4.SetColumn()\r\n\r\nInput parameters:\r\n - Matrix4x4 Instance (Matrix4x4)\r\n - i (Int32)\r\n - v (Vector4)\r\n\r\nOutput parameters:\r\n - i (Int32)\r\n - v (Vector4)\r\n" )]
	public class Matrix4x4SetColumnDo: LogicBlock {
		public Variable Matrix4x4In;
		public Variable iIn;
		public Variable iOut;
		public Variable vIn;
		public Variable vOut;
		public Variable result;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]
		public void In() {
			var _Matrix4x4 = (Matrix4x4)Matrix4x4In.Value;
			// SetColumn changes only the local copy, and result takes that copy once i and v have
			// been echoed.
			_Matrix4x4.SetColumn((Int32)iIn.Value, (UnityEngine.Vector4)vIn.Value);
			iOut.Value = iIn.Value;
			vOut.Value = vIn.Value;
			result.Value = _Matrix4x4;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	[VisualLogicBlockAttribute("SetRow", "Math/Matrix4x4", ParentName="Matrix4x4 Set" )]
	[VisualLogicBlockDescriptionAttribute("Matrix4x4.SetRow()\r\n\r\nInput parameters:\r\n - Matrix4x4 Instance (Matrix4x4)\r\n - i (Int32)\r\n - v (Vector4)\r\n\r\nOutput parameters:\r\n - i (Int32)\r\n - v (Vector4)\r\n" )]
	public class Matrix4x4SetRowDo: LogicBlock {
		public Variable Matrix4x4In;
		public Variable iIn;
		public Variable iOut;
		public Variable vIn;
		public Variable vOut;
		public Variable result;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]
		public void In() {
			var _Matrix4x4 = (Matrix4x4)Matrix4x4In.Value;
			// The index must be 0 to 3. Example: setting row 0 to (2, 0, 0, 5) on an identity
			// matrix gives an x scale of 2 and an x translation of 5.
			_Matrix4x4.SetRow((Int32)iIn.Value, (UnityEngine.Vector4)vIn.Value);
			iOut.Value = iIn.Value;
			vOut.Value = vIn.Value;
			result.Value = _Matrix4x4;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	/// <summary>
	/// Transforms a point with the full 4x4 matrix, including the divide by w, so it also handles
	/// projection matrices.
	/// </summary>
	[VisualLogicBlockAttribute("MultiplyPoint", "Math/Matrix4x4", ParentName="Matrix4x4 Do" )]
	[VisualLogicBlockDescriptionAttribute("Matrix4x4.MultiplyPoint()\r\n\r\nInput parameters:\r\n - Matrix4x4 Instance (Matrix4x4)\r\n - v (Vector3)\r\n\r\nOutput parameters:\r\n - v (Vector3)\r\n - result (Vector3)\r\n" )]
	public class Matrix4x4MultiplyPointDo: LogicBlock {
		public Variable Matrix4x4In;
		public Variable vIn;
		public Variable vOut;
		/// <summary>
		/// Declares result as a Vector3 output named "result".
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Vector3 ), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]
		public void In() {
			var _Matrix4x4 = (Matrix4x4)Matrix4x4In.Value;
			// Example: with the TRS matrix from pos (1, 2, 3) and scale 2, the point (1, 1, 1)
			// becomes (3, 4, 5). w is 1 here, so dividing by it changes nothing.
			result.Value = _Matrix4x4.MultiplyPoint((UnityEngine.Vector3)vIn.Value);
			vOut.Value = vIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}

	/// <summary>
	/// A cheaper point transform that leaves out the bottom row of the matrix.
	/// </summary>
	[VisualLogicBlockAttribute("MultiplyPoint3x4", "Math/Matrix4x4", ParentName="Matrix4x4 Do" )]
	[VisualLogicBlockDescriptionAttribute("Matrix4x4.MultiplyPoint3x4()\r\n\r\nInput parameters:\r\n - Matrix4x4 Instance (Matrix4x4)\r\n - v (Vector3)\r\n\r\nOutput parameters:\r\n - v (Vector3)\r\n - result (Vector3)\r\n" )]
	public class Matrix4x4MultiplyPoint3x4Do: LogicBlock {
		public Variable Matrix4x4In;
		public Variable vIn;
		public Variable vOut;
		[Parameter(VariableType.Out, typeof(UnityEngine.Vector3 ), Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger()]
		public void In() {
			var _Matrix4x4 = (Matrix4x4)Matrix4x4In.Value;
			// The bottom row and the divide by w are skipped, so the result matches MultiplyPoint
			// only when that row is (0, 0, 0, 1).
			result.Value = _Matrix4x4.MultiplyPoint3x4((UnityEngine.Vector3)vIn.Value);
			vOut.Value = vIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
