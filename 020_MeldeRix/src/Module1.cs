/*
 * Gives pointer-level lifetime helpers for native equipment, renderable and record objects:
 * destroy, copy-assign, move-assign, in-place init and delete. Each helper casts its typed pointer
 * to a layout type and forwards to one native routine. Derived equipment types forward to the
 * BaseObject or Object helpers, so most teardown and copying ends in a few shared routines (cncz,
 * cnda, emcv). The Delete helpers destroy first and free the block only when bit 0 of flags is
 * set. A separate group stores managed delegates in GCHandle slots so native code can call them:
 * copying allocates a new handle, and freeing releases the handle and zeroes the slot.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// All copying is done by AssignBaseObject on the BaseObject view of both pointers, so nothing
	/// specific to SetupConnection is copied here. The target pointer is returned so the call can
	/// be chained like an assignment operator.
	/// </summary>
	internal static unsafe ixtador.MDESEquipment.SetupConnection* AssignSetupConnection(ixtador.MDESEquipment.SetupConnection* target, ixtador.MDESEquipment.SetupConnection* source)
	{
		AssignBaseObject((ixtador.MDESEquipment.BaseObject*)target, (ixtador.MDESEquipment.BaseObject*)source);
		return target;
	}

	/// <summary>
	/// Same shape as AssignSetupConnection: the copy goes only through AssignBaseObject.
	/// </summary>
	internal static unsafe ixtador.MDESEquipment.ToolConnection* AssignToolConnection(ixtador.MDESEquipment.ToolConnection* target, ixtador.MDESEquipment.ToolConnection* source)
	{
		AssignBaseObject((ixtador.MDESEquipment.BaseObject*)target, (ixtador.MDESEquipment.BaseObject*)source);
		return target;
	}

	/// <summary>
	/// Copy goes through AssignBaseObject, like the other equipment Assign helpers above.
	/// </summary>
	internal static unsafe ixtador.MDESEquipment.OffsetTransform* AssignOffsetTransform(ixtador.MDESEquipment.OffsetTransform* target, ixtador.MDESEquipment.OffsetTransform* source)
	{
		AssignBaseObject((ixtador.MDESEquipment.BaseObject*)target, (ixtador.MDESEquipment.BaseObject*)source);
		return target;
	}

	internal static unsafe ixtador.MDESEquipment.Constraint* AssignConstraint(ixtador.MDESEquipment.Constraint* target, ixtador.MDESEquipment.Constraint* source)
	{
		AssignBaseObject((ixtador.MDESEquipment.BaseObject*)target, (ixtador.MDESEquipment.BaseObject*)source);
		return target;
	}

	/// <summary>
	/// Copy goes through AssignBaseObject. Move assignment for this type is
	/// MoveAssignCuttingConditions, which takes the separate emcv path.
	/// </summary>
	internal static unsafe ixtador.MDESEquipment.CuttingConditions* AssignCuttingConditions(ixtador.MDESEquipment.CuttingConditions* target, ixtador.MDESEquipment.CuttingConditions* source)
	{
		AssignBaseObject((ixtador.MDESEquipment.BaseObject*)target, (ixtador.MDESEquipment.BaseObject*)source);
		return target;
	}

	/// <summary>
	/// Teardown is cmxh on the NativeBlock049 view. DeleteConnectorRenderables makes the same call
	/// before it frees, so both paths release the same state.
	/// </summary>
	internal static unsafe void DestroyConnectorRenderables(ixtador.MDESEquipmentCNCSimBridge.ConnectorRenderables* obj)
	{
		cmxh((NativeLayouts.NativeBlock049*)obj);
	}

	/// <summary>
	/// Teardown is cmxc on the gdu view, which is shared with
	/// DeleteConstrainedReferencePointRenderables.
	/// </summary>
	internal static unsafe void DestroyConstrainedReferencePointRenderables(ixtador.MDESEquipmentCNCSimBridge.ConstrainedComponentReferencePointRenderables* obj)
	{
		cmxc((NativeLayouts.gdu*)obj);
	}

	/// <summary>
	/// Uses cmxv on the SizedBlock090 view, the same routine as DeleteGdv and DestroyGef, so these
	/// three types share one teardown.
	/// </summary>
	internal static unsafe void DestroyGdzHandle(misc.pe.__l5.gdz* obj)
	{
		cmxv((misc.SizedBlock090*)obj);
	}

	internal static unsafe misc.pe.__l5.gdz* AssignGdzHandle(misc.pe.__l5.gdz* target, misc.pe.__l5.gdz* source)
	{
		cmxu((misc.SizedBlock090*)target, (misc.SizedBlock090*)source);
		return target;
	}

	/// <summary>
	/// Destroys the object in place, then frees its memory only when bit 0 of flags is set. With
	/// flags = 1, cmxv runs and then delete(obj, 16). With flags = 0 or 2, bit 0 is clear, so only
	/// cmxv runs and the memory stays with the caller.
	/// </summary>
	internal static unsafe void* DeleteGdv(misc.SizedBlock090* obj, uint flags)
	{
		cmxv(obj);
		// Only bit 0 decides whether to free. Other bits are ignored here.
		if ((flags & 1u) != 0u)
		{
			// Frees the block, passing 16 as the size argument. Other Delete helpers in this class
			// pass 24, 32 or 56 instead.
			delete((void*)obj, 16ul);
		}
		// The same address is returned even after it has been freed. When bit 0 was set, the
		// caller must not dereference it.
		return (void*)obj;
	}

	/// <summary>
	/// Same destroy-then-maybe-free pattern as DeleteGdv, using cmxc and a size argument of 24.
	/// </summary>
	internal static unsafe void* DeleteConstrainedReferencePointRenderables(ixtador.MDESEquipmentCNCSimBridge.ConstrainedComponentReferencePointRenderables* obj, uint flags)
	{
		cmxc((NativeLayouts.gdu*)obj);
		if ((flags & 1u) != 0u)
		{
			delete((void*)obj, 24ul);
		}
		return (void*)obj;
	}

	/// <summary>
	/// Destroys through cmxh, then frees with a size argument of 24 when bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* DeleteConnectorRenderables(ixtador.MDESEquipmentCNCSimBridge.ConnectorRenderables* obj, uint flags)
	{
		cmxh((NativeLayouts.NativeBlock049*)obj);
		if ((flags & 1u) != 0u)
		{
			delete((void*)obj, 24ul);
		}
		return (void*)obj;
	}

	/// <summary>
	/// Copies through cmxi on the NativeBlock049 view. This pairs with cmxh, which the Destroy and
	/// Delete helpers for this type use.
	/// </summary>
	internal static unsafe ixtador.MDESEquipmentCNCSimBridge.ConnectorRenderables* AssignConnectorRenderables(ixtador.MDESEquipmentCNCSimBridge.ConnectorRenderables* target, ixtador.MDESEquipmentCNCSimBridge.ConnectorRenderables* source)
	{
		cmxi((NativeLayouts.NativeBlock049*)target, (NativeLayouts.NativeBlock049*)source);
		return target;
	}

	/// <summary>
	/// Copies through cmxd, the counterpart of the cmxc teardown used above.
	/// </summary>
	internal static unsafe ixtador.MDESEquipmentCNCSimBridge.ConstrainedComponentReferencePointRenderables* AssignConstrainedReferencePointRenderables(ixtador.MDESEquipmentCNCSimBridge.ConstrainedComponentReferencePointRenderables* target, ixtador.MDESEquipmentCNCSimBridge.ConstrainedComponentReferencePointRenderables* source)
	{
		cmxd((NativeLayouts.gdu*)target, (NativeLayouts.gdu*)source);
		return target;
	}

	/// <summary>
	/// Tears down through catn on the deleterBase view. Every LongRecord Destroy helper in this
	/// class makes this same call.
	/// </summary>
	internal static unsafe void DestroyGed(misc.detail.LongRecord011* obj)
	{
		catn((misc.detail.deleterBase*)obj);
	}

	internal static unsafe void DestroyGef(NativeLayouts.NativeBlock0153* obj)
	{
		cmxv((misc.SizedBlock090*)obj);
	}

	/// <summary>
	/// Uses cmxx, the routine also used by DestroyGei, so the geg handle and NativeBlock0282 share
	/// teardown.
	/// </summary>
	internal static unsafe void DestroyGegHandle(misc.gw.__l5.geg* obj)
	{
		cmxx((misc.RecordBlock123*)obj);
	}

	/// <summary>
	/// Copies through cmxw, the partner of cmxx used by DestroyGegHandle.
	/// </summary>
	internal static unsafe misc.gw.__l5.geg* AssignGegHandle(misc.gw.__l5.geg* target, misc.gw.__l5.geg* source)
	{
		cmxw((misc.RecordBlock123*)target, (misc.RecordBlock123*)source);
		return target;
	}

	internal static unsafe void DestroyGei(NativeLayouts.NativeBlock0282* obj)
	{
		cmxx((misc.RecordBlock123*)obj);
	}

	/// <summary>
	/// Move assignment goes through MoveAssignBaseObject, which calls emcv rather than the cnda
	/// used for copy assignment. A new type should keep copy and move on their separate paths.
	/// </summary>
	[SpecialName]
	internal static unsafe ixtador.MDESEquipment.ToolComponent* MoveAssignToolComponent(ixtador.MDESEquipment.ToolComponent* target, ixtador.MDESEquipment.ToolComponent* source)
	{
		MoveAssignBaseObject((ixtador.MDESEquipment.BaseObject*)target, (ixtador.MDESEquipment.BaseObject*)source);
		return target;
	}

	[SpecialName]
	internal static unsafe ixtador.MDESEquipment.SetupComponent* MoveAssignSetupComponent(ixtador.MDESEquipment.SetupComponent* target, ixtador.MDESEquipment.SetupComponent* source)
	{
		MoveAssignBaseObject((ixtador.MDESEquipment.BaseObject*)target, (ixtador.MDESEquipment.BaseObject*)source);
		return target;
	}

	internal static unsafe void DestroyGer(misc.detail.LongRecord023* obj)
	{
		catn((misc.detail.deleterBase*)obj);
	}

	internal static unsafe void DestroyGes(misc.detail.LongRecord029* obj)
	{
		catn((misc.detail.deleterBase*)obj);
	}

	internal static unsafe void DestroyGeu(misc.detail.LongRecord028* obj)
	{
		catn((misc.detail.deleterBase*)obj);
	}

	internal static unsafe void DestroyGev(misc.detail.LongRecord027* obj)
	{
		catn((misc.detail.deleterBase*)obj);
	}

	internal static unsafe void DestroyGew(misc.detail.LongRecord022* obj)
	{
		catn((misc.detail.deleterBase*)obj);
	}

	internal static unsafe void DestroyGex(misc.detail.LongRecord016* obj)
	{
		catn((misc.detail.deleterBase*)obj);
	}

	internal static unsafe void DestroyGey(misc.detail.LongRecord009* obj)
	{
		catn((misc.detail.deleterBase*)obj);
	}

	/// <summary>
	/// The handle types from here down come in Destroy/Assign pairs that call matching native
	/// routines: cmyn/cmym, cmyp/cmyo, cmyr/cmyq, cmyt/cmys, cmyv/cmyu, cmyx/cmyw, cmyz/cmyy.
	/// </summary>
	internal static unsafe void DestroyGezHandle(misc.gp.__l5.gez* obj)
	{
		cmyn((misc.RecordBlock121*)obj);
	}

	internal static unsafe misc.gp.__l5.gez* AssignGezHandle(misc.gp.__l5.gez* target, misc.gp.__l5.gez* source)
	{
		cmym((misc.RecordBlock121*)target, (misc.RecordBlock121*)source);
		return target;
	}

	internal static unsafe void DestroyGfaHandle(misc.he.__l5.gfa* obj)
	{
		cmyp((misc.RecordBlock128*)obj);
	}

	internal static unsafe misc.he.__l5.gfa* AssignGfaHandle(misc.he.__l5.gfa* target, misc.he.__l5.gfa* source)
	{
		cmyo((misc.RecordBlock128*)target, (misc.RecordBlock128*)source);
		return target;
	}

	internal static unsafe void DestroyGfbHandle(misc.hv.__l5.gfb* obj)
	{
		cmyr((misc.SizedBlock001*)obj);
	}

	internal static unsafe misc.hv.__l5.gfb* AssignGfbHandle(misc.hv.__l5.gfb* target, misc.hv.__l5.gfb* source)
	{
		cmyq((misc.SizedBlock001*)target, (misc.SizedBlock001*)source);
		return target;
	}

	internal static unsafe void DestroyGfcHandle(misc.ic.__l5.gfc* obj)
	{
		cmyt((misc.SizedBlock006*)obj);
	}

	internal static unsafe misc.ic.__l5.gfc* AssignGfcHandle(misc.ic.__l5.gfc* target, misc.ic.__l5.gfc* source)
	{
		cmys((misc.SizedBlock006*)target, (misc.SizedBlock006*)source);
		return target;
	}

	internal static unsafe void DestroyGfdHandle(misc.ij.__l5.gfd* obj)
	{
		cmyv((misc.SizedBlock007*)obj);
	}

	internal static unsafe misc.ij.__l5.gfd* AssignGfdHandle(misc.ij.__l5.gfd* target, misc.ij.__l5.gfd* source)
	{
		cmyu((misc.SizedBlock007*)target, (misc.SizedBlock007*)source);
		return target;
	}

	internal static unsafe void DestroyGfeHandle(misc.im.__l5.gfe* obj)
	{
		cmyx((misc.SizedBlock008*)obj);
	}

	internal static unsafe misc.im.__l5.gfe* AssignGfeHandle(misc.im.__l5.gfe* target, misc.im.__l5.gfe* source)
	{
		cmyw((misc.SizedBlock008*)target, (misc.SizedBlock008*)source);
		return target;
	}

	internal static unsafe void DestroyGffHandle(misc.hw.__l5.gff* obj)
	{
		cmyz((misc.SizedBlock002*)obj);
	}

	internal static unsafe misc.hw.__l5.gff* AssignGffHandle(misc.hw.__l5.gff* target, misc.hw.__l5.gff* source)
	{
		cmyy((misc.SizedBlock002*)target, (misc.SizedBlock002*)source);
		return target;
	}

	/// <summary>
	/// DestroyGfn through DestroyGft each reuse the teardown of one handle type above. Gfn matches
	/// gff (cmyz), Gfo matches gfe, Gfp matches gfd, Gfq matches gfc, Gfr matches gfb, Gfs matches
	/// gfa, and Gft matches gez (cmyn).
	/// </summary>
	internal static unsafe void DestroyGfn(NativeLayouts.NativeBlock0473* obj)
	{
		cmyz((misc.SizedBlock002*)obj);
	}

	internal static unsafe void DestroyGfo(NativeLayouts.NativeBlock128* obj)
	{
		cmyx((misc.SizedBlock008*)obj);
	}

	internal static unsafe void DestroyGfp(NativeLayouts.NativeBlock24Item30* obj)
	{
		cmyv((misc.SizedBlock007*)obj);
	}

	internal static unsafe void DestroyGfq(NativeLayouts.NativeBlock1102* obj)
	{
		cmyt((misc.SizedBlock006*)obj);
	}

	internal static unsafe void DestroyGfr(NativeLayouts.NativeBlock24Item78* obj)
	{
		cmyr((misc.SizedBlock001*)obj);
	}

	internal static unsafe void DestroyGfs(NativeLayouts.NativeBlock24Item35* obj)
	{
		cmyp((misc.RecordBlock128*)obj);
	}

	internal static unsafe void DestroyGft(NativeLayouts.NativeBlock0033* obj)
	{
		cmyn((misc.RecordBlock121*)obj);
	}

	[SpecialName]
	internal static unsafe ixtador.MDESEquipment.Connector* MoveAssignConnector(ixtador.MDESEquipment.Connector* target, ixtador.MDESEquipment.Connector* source)
	{
		MoveAssignBaseObject((ixtador.MDESEquipment.BaseObject*)target, (ixtador.MDESEquipment.BaseObject*)source);
		return target;
	}

	internal static unsafe void DestroyGfw(misc.detail.LongRecord010* obj)
	{
		catn((misc.detail.deleterBase*)obj);
	}

	/// <summary>
	/// Pairs with AssignGfxHandle (cmzu). DestroyGfz reuses this cmzv teardown.
	/// </summary>
	internal static unsafe void DestroyGfxHandle(misc.gt.__l5.gfx* obj)
	{
		cmzv((misc.RecordBlock122*)obj);
	}

	internal static unsafe misc.gt.__l5.gfx* AssignGfxHandle(misc.gt.__l5.gfx* target, misc.gt.__l5.gfx* source)
	{
		cmzu((misc.RecordBlock122*)target, (misc.RecordBlock122*)source);
		return target;
	}

	internal static unsafe void DestroyGfz(NativeLayouts.LongBlock24_11* obj)
	{
		cmzv((misc.RecordBlock122*)obj);
	}

	[SpecialName]
	internal static unsafe ixtador.MDESEquipment.Constraint* MoveAssignConstraint(ixtador.MDESEquipment.Constraint* target, ixtador.MDESEquipment.Constraint* source)
	{
		MoveAssignBaseObject((ixtador.MDESEquipment.BaseObject*)target, (ixtador.MDESEquipment.BaseObject*)source);
		return target;
	}

	[SpecialName]
	internal static unsafe ixtador.MDESEquipment.OffsetTransform* MoveAssignOffsetTransform(ixtador.MDESEquipment.OffsetTransform* target, ixtador.MDESEquipment.OffsetTransform* source)
	{
		MoveAssignBaseObject((ixtador.MDESEquipment.BaseObject*)target, (ixtador.MDESEquipment.BaseObject*)source);
		return target;
	}

	/// <summary>
	/// Teardown goes through DestroyObject, which ends in cncz, rather than through a
	/// SetupComponent-specific routine. Memory is freed with a size argument of 16 only when bit 0
	/// of flags is set.
	/// </summary>
	internal static unsafe void* DeleteSetupComponent(ixtador.MDESEquipment.SetupComponent* obj, uint flags)
	{
		DestroyObject((ixtador.MDESEquipment.Object*)obj);
		if ((flags & 1u) != 0u)
		{
			delete((void*)obj, 16ul);
		}
		return (void*)obj;
	}

	internal static unsafe void DestroyGgg(misc.detail.LongRecord013* obj)
	{
		catn((misc.detail.deleterBase*)obj);
	}

	/// <summary>
	/// Pairs with AssignGghHandle (cnbc). DestroyGgj reuses the same cnbd teardown.
	/// </summary>
	internal static unsafe void DestroyGghHandle(misc.gy.__l5.ggh* obj)
	{
		cnbd((misc.RecordBlock125*)obj);
	}

	internal static unsafe misc.gy.__l5.ggh* AssignGghHandle(misc.gy.__l5.ggh* target, misc.gy.__l5.ggh* source)
	{
		cnbc((misc.RecordBlock125*)target, (misc.RecordBlock125*)source);
		return target;
	}

	internal static unsafe void DestroyGgj(NativeLayouts.LongBlock24_44* obj)
	{
		cnbd((misc.RecordBlock125*)obj);
	}

	/// <summary>
	/// Same as DeleteSetupComponent: DestroyObject, then an optional free with a size argument of
	/// 16.
	/// </summary>
	internal static unsafe void* DeleteToolComponent(ixtador.MDESEquipment.ToolComponent* obj, uint flags)
	{
		DestroyObject((ixtador.MDESEquipment.Object*)obj);
		if ((flags & 1u) != 0u)
		{
			delete((void*)obj, 16ul);
		}
		return (void*)obj;
	}

	/// <summary>
	/// cncz is the common teardown for Contour, BasicHandle, Point2D, Arc2D, BaseObject, Geometry
	/// and Object. Changing it affects all of them.
	/// </summary>
	internal static unsafe void DestroyContour(ixtador.MDESEquipment.Contour* obj)
	{
		cncz((NativeLayouts.NativeBlock16Slot75*)obj);
	}

	internal static unsafe void DestroyBasicHandle(ixtador.MDESEquipment.BasicHandle* obj)
	{
		cncz((NativeLayouts.NativeBlock16Slot75*)obj);
	}

	/// <summary>
	/// Calls emcv directly, which is the same call MoveAssignBaseObject makes.
	/// </summary>
	[SpecialName]
	internal static unsafe ixtador.MDESEquipment.BasicHandle* MoveAssignBasicHandle(ixtador.MDESEquipment.BasicHandle* target, ixtador.MDESEquipment.BasicHandle* source)
	{
		emcv((NativeLayouts.NativeBlock16Slot75*)target, (NativeLayouts.NativeBlock16Slot75*)source);
		return target;
	}

	/// <summary>
	/// Destroys through cncz, then frees with a size argument of 16 when bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* DeleteContour(ixtador.MDESEquipment.Contour* obj, uint flags)
	{
		cncz((NativeLayouts.NativeBlock16Slot75*)obj);
		if ((flags & 1u) != 0u)
		{
			delete((void*)obj, 16ul);
		}
		return (void*)obj;
	}

	/// <summary>
	/// Calls cnda directly instead of going through AssignBaseObject. It reaches the same routine
	/// either way.
	/// </summary>
	internal static unsafe ixtador.MDESEquipment.Contour* AssignContour(ixtador.MDESEquipment.Contour* target, ixtador.MDESEquipment.Contour* source)
	{
		cnda((NativeLayouts.NativeBlock16Slot75*)target, (NativeLayouts.NativeBlock16Slot75*)source);
		return target;
	}

	internal static unsafe void DestroyPoint2D(ixtador.MDESEquipment.Point2D* obj)
	{
		cncz((NativeLayouts.NativeBlock16Slot75*)obj);
	}

	internal static unsafe void DestroyArc2D(ixtador.MDESEquipment.Arc2D* obj)
	{
		cncz((NativeLayouts.NativeBlock16Slot75*)obj);
	}

	internal static unsafe ixtador.MDESEquipment.Point2D* AssignPoint2D(ixtador.MDESEquipment.Point2D* target, ixtador.MDESEquipment.Point2D* source)
	{
		cnda((NativeLayouts.NativeBlock16Slot75*)target, (NativeLayouts.NativeBlock16Slot75*)source);
		return target;
	}

	/// <summary>
	/// Arc2D and Point2D delete the same way: cncz, then an optional free with a size argument of
	/// 16.
	/// </summary>
	internal static unsafe void* DeleteArc2D(ixtador.MDESEquipment.Arc2D* obj, uint flags)
	{
		cncz((NativeLayouts.NativeBlock16Slot75*)obj);
		if ((flags & 1u) != 0u)
		{
			delete((void*)obj, 16ul);
		}
		return (void*)obj;
	}

	internal static unsafe void* DeletePoint2D(ixtador.MDESEquipment.Point2D* obj, uint flags)
	{
		cncz((NativeLayouts.NativeBlock16Slot75*)obj);
		if ((flags & 1u) != 0u)
		{
			delete((void*)obj, 16ul);
		}
		return (void*)obj;
	}

	internal static unsafe ixtador.MDESEquipment.Arc2D* AssignArc2D(ixtador.MDESEquipment.Arc2D* target, ixtador.MDESEquipment.Arc2D* source)
	{
		cnda((NativeLayouts.NativeBlock16Slot75*)target, (NativeLayouts.NativeBlock16Slot75*)source);
		return target;
	}

	/// <summary>
	/// This is the BaseObject teardown that DestroyTransformation forwards to. It ends in the same
	/// cncz call as DestroyObject.
	/// </summary>
	internal static unsafe void DestroyBaseObject(ixtador.MDESEquipment.BaseObject* obj)
	{
		cncz((NativeLayouts.NativeBlock16Slot75*)obj);
	}

	/// <summary>
	/// Uses cnep on the ggu view, a routine no other helper in this class calls.
	/// </summary>
	internal static unsafe void DestroyGgs(NativeLayouts.NativeBlock16Slot02* obj)
	{
		cnep((NativeLayouts.ggu*)obj);
	}

	/// <summary>
	/// The central copy path. AssignSetupConnection, AssignToolConnection, AssignOffsetTransform,
	/// AssignConstraint, AssignCuttingConditions and AssignTransformation all end here in cnda.
	/// </summary>
	internal static unsafe ixtador.MDESEquipment.BaseObject* AssignBaseObject(ixtador.MDESEquipment.BaseObject* target, ixtador.MDESEquipment.BaseObject* source)
	{
		cnda((NativeLayouts.NativeBlock16Slot75*)target, (NativeLayouts.NativeBlock16Slot75*)source);
		return target;
	}

	[SpecialName]
	internal static unsafe ixtador.MDESEquipment.CuttingConditions* MoveAssignCuttingConditions(ixtador.MDESEquipment.CuttingConditions* target, ixtador.MDESEquipment.CuttingConditions* source)
	{
		MoveAssignBaseObject((ixtador.MDESEquipment.BaseObject*)target, (ixtador.MDESEquipment.BaseObject*)source);
		return target;
	}

	internal static unsafe void DestroyGeometry(ixtador.MDESEquipment.Geometry* obj)
	{
		cncz((NativeLayouts.NativeBlock16Slot75*)obj);
	}

	internal static unsafe ixtador.MDESEquipment.Geometry* AssignGeometry(ixtador.MDESEquipment.Geometry* target, ixtador.MDESEquipment.Geometry* source)
	{
		cnda((NativeLayouts.NativeBlock16Slot75*)target, (NativeLayouts.NativeBlock16Slot75*)source);
		return target;
	}

	/// <summary>
	/// The central move path. Every equipment MoveAssign helper that takes a derived type forwards
	/// here and ends in emcv.
	/// </summary>
	[SpecialName]
	internal static unsafe ixtador.MDESEquipment.BaseObject* MoveAssignBaseObject(ixtador.MDESEquipment.BaseObject* target, ixtador.MDESEquipment.BaseObject* source)
	{
		emcv((NativeLayouts.NativeBlock16Slot75*)target, (NativeLayouts.NativeBlock16Slot75*)source);
		return target;
	}

	/// <summary>
	/// Returns null when cnhv(source, 0) is true. Otherwise it wraps the same pointer, viewed as
	/// NativeBlock066, in a new ReadonlyMeshf. Callers must handle the null result.
	/// </summary>
	internal static unsafe MeldeRix.ReadonlyMeshf CreateReadonlyMeshOrNull(NativeLayouts.NativeBlock16Slot50* source)
	{
		return (!cnhv(source, 0L)) ? new MeldeRix.ReadonlyMeshf((NativeBlock066*)source) : null;
	}

	/// <summary>
	/// Teardown is cmer. Copying for this type goes through bmdp in AssignGha, not through a
	/// cm-prefixed partner.
	/// </summary>
	internal static unsafe void DestroyGha(misc.detail.Block16_018* obj)
	{
		cmer((NativeLayouts.fuv*)obj);
	}

	/// <summary>
	/// Like MoveAssignBasicHandle, this calls emcv directly rather than through
	/// MoveAssignBaseObject.
	/// </summary>
	[SpecialName]
	internal static unsafe ixtador.MDESEquipment.Contour* MoveAssignContour(ixtador.MDESEquipment.Contour* target, ixtador.MDESEquipment.Contour* source)
	{
		emcv((NativeLayouts.NativeBlock16Slot75*)target, (NativeLayouts.NativeBlock16Slot75*)source);
		return target;
	}

	internal static unsafe misc.detail.Block16_018* AssignGha(misc.detail.Block16_018* target, misc.detail.Block16_018* source)
	{
		bmdp((NativeLayouts.fuv*)target, (NativeLayouts.fuv*)source);
		return target;
	}

	[SpecialName]
	internal static unsafe ixtador.MDESEquipment.MeshGeometry* MoveAssignMeshGeometry(ixtador.MDESEquipment.MeshGeometry* target, ixtador.MDESEquipment.MeshGeometry* source)
	{
		emcv((NativeLayouts.NativeBlock16Slot75*)target, (NativeLayouts.NativeBlock16Slot75*)source);
		return target;
	}

	internal static unsafe void DestroyGhe(misc.detail.LongRecord014* obj)
	{
		catn((misc.detail.deleterBase*)obj);
	}

	/// <summary>
	/// Pairs with AssignGhfHandle (cnhw). DestroyGhh reuses the cnhx teardown.
	/// </summary>
	internal static unsafe void DestroyGhfHandle(misc.gz.__l5.ghf* obj)
	{
		cnhx((misc.RecordBlock126*)obj);
	}

	internal static unsafe misc.gz.__l5.ghf* AssignGhfHandle(misc.gz.__l5.ghf* target, misc.gz.__l5.ghf* source)
	{
		cnhw((misc.RecordBlock126*)target, (misc.RecordBlock126*)source);
		return target;
	}

	internal static unsafe void DestroyGhh(NativeLayouts.LongBlock24_112* obj)
	{
		cnhx((misc.RecordBlock126*)obj);
	}

	/// <summary>
	/// Goes through DestroyObject, so a CuttingToolBase is torn down by the same cncz call as a
	/// plain Object.
	/// </summary>
	internal static unsafe void DestroyCuttingToolBase(ixtador.MDESEquipment.CuttingToolBase* obj)
	{
		DestroyObject((ixtador.MDESEquipment.Object*)obj);
	}

	internal static unsafe void DestroyGht(misc.detail.LongRecord020* obj)
	{
		catn((misc.detail.deleterBase*)obj);
	}

	internal static unsafe void DestroyGhu(misc.detail.LongRecord021* obj)
	{
		catn((misc.detail.deleterBase*)obj);
	}

	internal static unsafe void DestroyGhv(misc.detail.LongRecord018* obj)
	{
		catn((misc.detail.deleterBase*)obj);
	}

	/// <summary>
	/// The ghw, ghx and ghy handle types pair with cnlb/cnla, cnld/cnlc and cnlf/cnle. DestroyGie,
	/// DestroyGid and DestroyGic reuse these teardowns.
	/// </summary>
	internal static unsafe void DestroyGhwHandle(misc.hk.__l5.ghw* obj)
	{
		cnlb((misc.RecordBlock130*)obj);
	}

	internal static unsafe misc.hk.__l5.ghw* AssignGhwHandle(misc.hk.__l5.ghw* target, misc.hk.__l5.ghw* source)
	{
		cnla((misc.RecordBlock130*)target, (misc.RecordBlock130*)source);
		return target;
	}

	internal static unsafe void DestroyGhxHandle(misc.hu.__l5.ghx* obj)
	{
		cnld((misc.RecordBlock133*)obj);
	}

	internal static unsafe misc.hu.__l5.ghx* AssignGhxHandle(misc.hu.__l5.ghx* target, misc.hu.__l5.ghx* source)
	{
		cnlc((misc.RecordBlock133*)target, (misc.RecordBlock133*)source);
		return target;
	}

	internal static unsafe void DestroyGhyHandle(misc.ht.__l5.ghy* obj)
	{
		cnlf((misc.RecordBlock132*)obj);
	}

	internal static unsafe misc.ht.__l5.ghy* AssignGhyHandle(misc.ht.__l5.ghy* target, misc.ht.__l5.ghy* source)
	{
		cnle((misc.RecordBlock132*)target, (misc.RecordBlock132*)source);
		return target;
	}

	internal static unsafe void DestroyGic(NativeLayouts.NativeBlock0013* obj)
	{
		cnlf((misc.RecordBlock132*)obj);
	}

	internal static unsafe void DestroyGid(NativeLayouts.NativeBlock24Item45* obj)
	{
		cnld((misc.RecordBlock133*)obj);
	}

	internal static unsafe void DestroyGie(NativeLayouts.NativeBlock0492* obj)
	{
		cnlb((misc.RecordBlock130*)obj);
	}

	/// <summary>
	/// This is the Object teardown that DeleteObject, DeleteSetupComponent, DeleteToolComponent and
	/// DestroyCuttingToolBase route through.
	/// </summary>
	internal static unsafe void DestroyObject(ixtador.MDESEquipment.Object* obj)
	{
		cncz((NativeLayouts.NativeBlock16Slot75*)obj);
	}

	internal static unsafe void DestroyGii(misc.detail.LongRecord017* obj)
	{
		catn((misc.detail.deleterBase*)obj);
	}

	/// <summary>
	/// Pairs with AssignGijHandle (cnmc). DestroyGil reuses cnmd.
	/// </summary>
	internal static unsafe void DestroyGijHandle(misc.hi.__l5.gij* obj)
	{
		cnmd((misc.RecordBlock129*)obj);
	}

	internal static unsafe misc.hi.__l5.gij* AssignGijHandle(misc.hi.__l5.gij* target, misc.hi.__l5.gij* source)
	{
		cnmc((misc.RecordBlock129*)target, (misc.RecordBlock129*)source);
		return target;
	}

	internal static unsafe void DestroyGil(NativeLayouts.NativeBlock088* obj)
	{
		cnmd((misc.RecordBlock129*)obj);
	}

	[SpecialName]
	internal static unsafe ixtador.MDESEquipment.WorkAreaAssignment* MoveAssignWorkAreaAssignment(ixtador.MDESEquipment.WorkAreaAssignment* target, ixtador.MDESEquipment.WorkAreaAssignment* source)
	{
		MoveAssignBaseObject((ixtador.MDESEquipment.BaseObject*)target, (ixtador.MDESEquipment.BaseObject*)source);
		return target;
	}

	[SpecialName]
	internal static unsafe ixtador.MDESEquipment.MagazineAssignment* MoveAssignMagazineAssignment(ixtador.MDESEquipment.MagazineAssignment* target, ixtador.MDESEquipment.MagazineAssignment* source)
	{
		MoveAssignBaseObject((ixtador.MDESEquipment.BaseObject*)target, (ixtador.MDESEquipment.BaseObject*)source);
		return target;
	}

	/// <summary>
	/// Initializes target in place through the two-argument cnnw on the SizedBlock8Item19 view.
	/// InitGiwWithArgs makes the identical call on a different pointer type. The target is returned
	/// so the caller can use it as the constructed object.
	/// </summary>
	internal static unsafe NativeLayouts.gis* InitStockWithArgs(NativeLayouts.gis* target, NativeLayouts.gjb* first, NativeLayouts.SizedBlock16Item28* second)
	{
		cnnw((NativeLayouts.SizedBlock8Item19*)target, first, second);
		return target;
	}

	internal static unsafe NativeLayouts.SizedBlock8Item36* InitGiwWithArgs(NativeLayouts.SizedBlock8Item36* target, NativeLayouts.gjb* first, NativeLayouts.SizedBlock16Item28* second)
	{
		cnnw((NativeLayouts.SizedBlock8Item19*)target, first, second);
		return target;
	}

	/// <summary>
	/// Tears down through cnos on the LongBlock16_03 view.
	/// </summary>
	internal static unsafe void DestroyGji(NativeLayouts.gji* obj)
	{
		cnos((NativeLayouts.LongBlock16_03*)obj);
	}

	/// <summary>
	/// The no-argument cnnw overload, for when no initial values are supplied.
	/// </summary>
	internal static unsafe NativeLayouts.gis* InitStock(NativeLayouts.gis* target)
	{
		cnnw((NativeLayouts.SizedBlock8Item19*)target);
		return target;
	}

	internal static unsafe void DestroyGjl(misc.detail.LongRecord019* obj)
	{
		catn((misc.detail.deleterBase*)obj);
	}

	internal static unsafe void DestroyGjm(misc.detail.LongRecord038* obj)
	{
		catn((misc.detail.deleterBase*)obj);
	}

	/// <summary>
	/// The gjn and gjo handle types pair with cnou/cnot and cnow/cnov. DestroyGjs and DestroyGjr
	/// reuse those teardowns.
	/// </summary>
	internal static unsafe void DestroyGjnHandle(misc.iz.__l5.gjn* obj)
	{
		cnou((misc.SizedBlock017*)obj);
	}

	internal static unsafe misc.iz.__l5.gjn* AssignGjnHandle(misc.iz.__l5.gjn* target, misc.iz.__l5.gjn* source)
	{
		cnot((misc.SizedBlock017*)target, (misc.SizedBlock017*)source);
		return target;
	}

	internal static unsafe void DestroyGjoHandle(misc.hl.__l5.gjo* obj)
	{
		cnow((misc.RecordBlock131*)obj);
	}

	internal static unsafe misc.hl.__l5.gjo* AssignGjoHandle(misc.hl.__l5.gjo* target, misc.hl.__l5.gjo* source)
	{
		cnov((misc.RecordBlock131*)target, (misc.RecordBlock131*)source);
		return target;
	}

	internal static unsafe void DestroyGjr(NativeLayouts.NativeBlock24Item24* obj)
	{
		cnow((misc.RecordBlock131*)obj);
	}

	internal static unsafe void DestroyGjs(NativeLayouts.NativeBlock133* obj)
	{
		cnou((misc.SizedBlock017*)obj);
	}

	[SpecialName]
	internal static unsafe ixtador.MDESEquipment.ToolMounting* MoveAssignToolMounting(ixtador.MDESEquipment.ToolMounting* target, ixtador.MDESEquipment.ToolMounting* source)
	{
		MoveAssignBaseObject((ixtador.MDESEquipment.BaseObject*)target, (ixtador.MDESEquipment.BaseObject*)source);
		return target;
	}

	internal static unsafe void DestroyGjv(misc.detail.LongRecord031* obj)
	{
		catn((misc.detail.deleterBase*)obj);
	}

	/// <summary>
	/// Pairs with AssignGjwHandle (cnpq). DestroyGjy reuses cnpr.
	/// </summary>
	internal static unsafe void DestroyGjwHandle(misc.ir.__l5.gjw* obj)
	{
		cnpr((misc.SizedBlock010*)obj);
	}

	internal static unsafe misc.ir.__l5.gjw* AssignGjwHandle(misc.ir.__l5.gjw* target, misc.ir.__l5.gjw* source)
	{
		cnpq((misc.SizedBlock010*)target, (misc.SizedBlock010*)source);
		return target;
	}

	internal static unsafe void DestroyGjy(NativeLayouts.LongBlock24_81* obj)
	{
		cnpr((misc.SizedBlock010*)obj);
	}

	/// <summary>
	/// Goes through DestroyBaseObject, so Transformation reaches cncz in two hops.
	/// </summary>
	internal static unsafe void DestroyTransformation(ixtador.MDESEquipment.Transformation* obj)
	{
		DestroyBaseObject((ixtador.MDESEquipment.BaseObject*)obj);
	}

	internal static unsafe ixtador.MDESEquipment.Transformation* AssignTransformation(ixtador.MDESEquipment.Transformation* target, ixtador.MDESEquipment.Transformation* source)
	{
		AssignBaseObject((ixtador.MDESEquipment.BaseObject*)target, (ixtador.MDESEquipment.BaseObject*)source);
		return target;
	}

	[SpecialName]
	internal static unsafe ixtador.MDESEquipment.Material* MoveAssignMaterial(ixtador.MDESEquipment.Material* target, ixtador.MDESEquipment.Material* source)
	{
		MoveAssignBaseObject((ixtador.MDESEquipment.BaseObject*)target, (ixtador.MDESEquipment.BaseObject*)source);
		return target;
	}

	/// <summary>
	/// Destroys through DestroyObject, then frees with a size argument of 16 when bit 0 of flags is
	/// set. The address is returned either way.
	/// </summary>
	internal static unsafe void* DeleteObject(ixtador.MDESEquipment.Object* obj, uint flags)
	{
		DestroyObject(obj);
		if ((flags & 1u) != 0u)
		{
			delete((void*)obj, 16ul);
		}
		return (void*)obj;
	}

	/// <summary>
	/// Empty body: it frees nothing and ignores all three arguments.
	/// </summary>
	internal static unsafe void delete(void* memory, void* place, al.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// A native-callable trampoline. It takes the managed delegate stored in the closure's GCHandle
	/// slot, wraps nativeStock in a managed Stock, calls the delegate, and converts the managed
	/// result enum to the native enum type.
	/// </summary>
	internal static unsafe ixtador.MDESEquipmentCNCSimBridge.NodeCreatorStockType InvokeNodeCreatorStock(MeldeRix.MDESEquipment.al.cc.__l2.gkf* closure, ixtador.MDESEquipment.Stock* nativeStock)
	{
		MeldeRix.MDESEquipment.Stock stock = null;
		// This throws InvalidOperationException if the closure's slot has already been freed and
		// zeroed by FreeGkg.
		Func<MeldeRix.MDESEquipment.Stock, MeldeRix.MDESEquipment.NodeCreatorStockType> creator = GetNodeCreatorDelegate((gkg*)closure);
		stock = null;
		// bmov fills the managed Stock from the native pointer before the delegate runs, so the
		// delegate never sees the raw pointer.
		bmov(ref stock, nativeStock);
		// The enum cast converts by underlying integer value. Each managed NodeCreatorStockType
		// value is passed through as the native value with the same number.
		return (ixtador.MDESEquipmentCNCSimBridge.NodeCreatorStockType)creator(stock);
	}

	/// <summary>
	/// Releases the GCHandle held in the closure's first slot. AssignGkf and MoveAssignGkf allocate
	/// new handles, so every copy must be destroyed separately.
	/// </summary>
	internal static unsafe void DestroyGkf(MeldeRix.MDESEquipment.al.cc.__l2.gkf* obj)
	{
		FreeGkg((gkg*)obj);
	}

	internal static unsafe MeldeRix.MDESEquipment.al.cc.__l2.gkf* AssignGkf(MeldeRix.MDESEquipment.al.cc.__l2.gkf* target, MeldeRix.MDESEquipment.al.cc.__l2.gkf* source)
	{
		CopyGkg((gkg*)target, (gkg*)source);
		return target;
	}

	/// <summary>
	/// Same handle release as DestroyGkf, for the gki slot that holds the Stock-to-nullable-float
	/// delegate.
	/// </summary>
	internal static unsafe void DestroyGkh(MeldeRix.MDESEquipment.al.cb.__l2.gkh* obj)
	{
		FreeGki((gki*)obj);
	}

	internal static unsafe MeldeRix.MDESEquipment.al.cb.__l2.gkh* AssignGkh(MeldeRix.MDESEquipment.al.cb.__l2.gkh* target, MeldeRix.MDESEquipment.al.cb.__l2.gkh* source)
	{
		CopyGki((gki*)target, (gki*)source);
		return target;
	}

	/// <summary>
	/// Reads the first 8 bytes at a as a GCHandle pointer and returns the delegate it keeps alive.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe Func<MeldeRix.MDESEquipment.Stock, float?> GetStockCreatorDelegate(gki* a)
	{
		IntPtr target = new IntPtr(*(long*)a);
		GCHandle gcHandle = GCHandle.FromIntPtr(target);
		// If the handle's Target is null, the cast yields null. If the target is some other object
		// type, the cast throws InvalidCastException.
		return (Func<MeldeRix.MDESEquipment.Stock, float?>)gcHandle.Target;
	}

	/// <summary>
	/// Releases the handle so the delegate can be collected, then zeroes the slot.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeGki(gki* handle)
	{
		IntPtr pointer = new IntPtr(*(long*)handle);
		GCHandle gcHandle = GCHandle.FromIntPtr(pointer);
		// After Free, the slot is set to 0. GCHandle.FromIntPtr(IntPtr.Zero) throws
		// InvalidOperationException, so a second Free or Get on the same slot throws instead of
		// using a released handle.
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Gives target its own new GCHandle to the same delegate. For example, if source holds handle
	/// H1 for delegate D, target gets a fresh H2 for D. Freeing H1 later leaves H2 valid, and each
	/// must be freed once.
	/// </summary>
	[SpecialName]
	internal static unsafe gki* CopyGki(gki* target, gki* source)
	{
		IntPtr sourcePointer = new IntPtr(*(long*)source);
		GCHandle sourceHandle = GCHandle.FromIntPtr(sourcePointer);
		// GCHandle.Alloc with no type argument makes a Normal handle, which keeps the delegate
		// reachable until it is freed.
		IntPtr copy = GCHandle.ToIntPtr(GCHandle.Alloc(sourceHandle.Target));
		*(long*)target = copy.ToInt64();
		return target;
	}

	/// <summary>
	/// The gkg counterpart of GetStockCreatorDelegate, typed for the NodeCreatorStockType delegate
	/// that InvokeNodeCreatorStock calls.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe Func<MeldeRix.MDESEquipment.Stock, MeldeRix.MDESEquipment.NodeCreatorStockType> GetNodeCreatorDelegate(gkg* handle)
	{
		IntPtr pointer = new IntPtr(*(long*)handle);
		GCHandle gcHandle = GCHandle.FromIntPtr(pointer);
		return (Func<MeldeRix.MDESEquipment.Stock, MeldeRix.MDESEquipment.NodeCreatorStockType>)gcHandle.Target;
	}

	/// <summary>
	/// Same release-and-zero steps as FreeGki, applied to a gkg slot.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeGkg(gkg* handle)
	{
		IntPtr pointer = new IntPtr(*(long*)handle);
		GCHandle gcHandle = GCHandle.FromIntPtr(pointer);
		gcHandle.Free();
		*(long*)handle = 0L;
	}

	/// <summary>
	/// Same independent-handle copy as CopyGki. Source and target each end up owning one handle.
	/// </summary>
	[SpecialName]
	internal static unsafe gkg* CopyGkg(gkg* target, gkg* source)
	{
		IntPtr sourcePointer = new IntPtr(*(long*)source);
		GCHandle sourceHandle = GCHandle.FromIntPtr(sourcePointer);
		IntPtr copy = GCHandle.ToIntPtr(GCHandle.Alloc(sourceHandle.Target));
		*(long*)target = copy.ToInt64();
		return target;
	}

	/// <summary>
	/// Returns the pointer unchanged. IdentityGdm below does the same for its own type.
	/// </summary>
	internal static unsafe NativeLayouts.NativeBlock08Item119* IdentityGdl(NativeLayouts.NativeBlock08Item119* value)
	{
		return value;
	}

	internal static unsafe NativeLayouts.NativeBlock08Item120* IdentityGdm(NativeLayouts.NativeBlock08Item120* value)
	{
		return value;
	}

	/// <summary>
	/// Despite being a move, this calls CopyGki, so source keeps its handle and stays usable. Both
	/// source and target must later be freed.
	/// </summary>
	[SpecialName]
	internal static unsafe MeldeRix.MDESEquipment.al.cb.__l2.gkh* MoveAssignGkh(MeldeRix.MDESEquipment.al.cb.__l2.gkh* target, MeldeRix.MDESEquipment.al.cb.__l2.gkh* source)
	{
		CopyGki((gki*)target, (gki*)source);
		return target;
	}

	/// <summary>
	/// Like MoveAssignGkh, this copies the handle rather than transferring it, so both closures
	/// must be destroyed.
	/// </summary>
	[SpecialName]
	internal static unsafe MeldeRix.MDESEquipment.al.cc.__l2.gkf* MoveAssignGkf(MeldeRix.MDESEquipment.al.cc.__l2.gkf* target, MeldeRix.MDESEquipment.al.cc.__l2.gkf* source)
	{
		CopyGkg((gkg*)target, (gkg*)source);
		return target;
	}

	[SpecialName]
	internal static unsafe ixtador.MDESEquipment.ToolParameterSet* MoveAssignToolParameterSet(ixtador.MDESEquipment.ToolParameterSet* target, ixtador.MDESEquipment.ToolParameterSet* source)
	{
		MoveAssignBaseObject((ixtador.MDESEquipment.BaseObject*)target, (ixtador.MDESEquipment.BaseObject*)source);
		return target;
	}

	/// <summary>
	/// cntj is the shared teardown for ToolParameterErrorCollection and aki, and
	/// DeleteToolParameterErrors also calls it.
	/// </summary>
	internal static unsafe void DestroyToolParameterErrors(ixtador.MDESEquipment.ToolParameterErrorCollection* obj)
	{
		cntj((NativeLayouts.NativeBlock16_71*)obj);
	}

	internal static unsafe void DestroyAki(misc.aki* obj)
	{
		cntj((NativeLayouts.NativeBlock16_71*)obj);
	}

	/// <summary>
	/// Destroys through cavq, then frees with a size argument of 32 when bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* DeleteVb(NativeLayouts.vb* obj, uint flags)
	{
		cavq(obj);
		if ((flags & 1u) != 0u)
		{
			delete((void*)obj, 32ul);
		}
		return (void*)obj;
	}

	/// <summary>
	/// Destroys through bnbz, then frees with a size argument of 56 when bit 0 of flags is set.
	/// This is the largest size argument in this class.
	/// </summary>
	internal static unsafe void* DeleteContourResult(ixtador.MDESEquipment.ContourResult* obj, uint flags)
	{
		bnbz(obj);
		if ((flags & 1u) != 0u)
		{
			delete((void*)obj, 56ul);
		}
		return (void*)obj;
	}

	internal static unsafe void DestroyGko(misc.detail.LongRecord015* obj)
	{
		catn((misc.detail.deleterBase*)obj);
	}

	/// <summary>
	/// Same destroy as DestroyToolParameterErrors, followed by an optional free with a size
	/// argument of 24.
	/// </summary>
	internal static unsafe void* DeleteToolParameterErrors(ixtador.MDESEquipment.ToolParameterErrorCollection* obj, uint flags)
	{
		cntj((NativeLayouts.NativeBlock16_71*)obj);
		if ((flags & 1u) != 0u)
		{
			delete((void*)obj, 24ul);
		}
		return (void*)obj;
	}

	/// <summary>
	/// Same catn teardown as every other LongRecord Destroy helper in this class.
	/// </summary>
	internal static unsafe void DestroyGkp(misc.detail.LongRecord035* obj)
	{
		catn((misc.detail.deleterBase*)obj);
	}
}
