using System;
using System.Collections.Concurrent;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Data.SqlClient;
using System.Data.Common;

using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Response;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.GxPreparedStatement;
using GeneXus.Data.NTier.GxParameter;
using GeneXus.Security;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public partial class pccreacioncorredor : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Runs the insert for one row of the PCCreacionCorredorSistema level as a chain of stages,
		/// each starting only while AnyError is still 0: rule hooks, the extended-table check, the
		/// concurrency check, the confirm and before-insert hooks, and then the database write.
		/// CloseExtendedTableCursors0R31 runs at the end whatever happened before it.
		/// </summary>
		protected void Insert0R31( )
		{
			this.BeforeValidate0R31( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0R31( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0R31( 0) ;
				CheckOptimisticConcurrency0R31( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0R31( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0R31( ) ;
						if ( AnyError == 0 )
						{
							// Cursor 18 takes the two key values first (A310CrearCorredorId,
							// A320CreacionCorredorSistemaId). Each nullable column then follows as
							// a pair: its n-flag, then its A-value.
							pr_default.execute(18, new Object[] {A310CrearCorredorId, A320CreacionCorredorSistemaId, n321CreacionCorredorSistemaNombre, A321CreacionCorredorSistemaNombre, n322CreacionCorredorSistemaExiste, A322CreacionCorredorSistemaExiste, n323CreacionCorredorSistemaCreacion, A323CreacionCorredorSistemaCreacion, n324CreacionCorredorSistemaFechaCreacion, A324CreacionCorredorSistemaFechaCreacion});
							pr_default.close(18);
							// SetUpdated is called before the status is read, so the smart cache
							// marks PCCreacionCorredorSistema as changed even when the insert
							// reports a duplicate key.
							dsDefault.SmartCacheProvider.SetUpdated("PCCreacionCorredorSistema");
							// Status 1 from the insert cursor is reported as DuplicatePrimaryKey,
							// and the row is not written.
							if ( (pr_default.getStatus(18) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, Load0R31 reloads the row's stored values
					// into the A-fields.
					Load0R31( ) ;
				}
				EndLevel0R31( ) ;
			}
			this.CloseExtendedTableCursors0R31( ) ;
		}

		/// <summary>
		/// Writes changes to one PCCreacionCorredorSistema row. The write stage only runs when
		/// nIsMod_31 or nIsDirty_31 is nonzero. For an untouched row only the rule hook and the
		/// extended-table check run, and no cursor is executed.
		/// </summary>
		protected void Update0R31( )
		{
			this.BeforeValidate0R31( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0R31( ) ;
			}
			if ( (nIsMod_31 != 0) || (nIsDirty_31 != 0) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency0R31( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0R31( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate0R31( ) ;
							if ( AnyError == 0 )
							{
								// For the update the nullable n/A pairs come first and the two key
								// values last, the reverse of the insert cursor's order.
								pr_default.execute(19, new Object[] {n321CreacionCorredorSistemaNombre, A321CreacionCorredorSistemaNombre, n322CreacionCorredorSistemaExiste, A322CreacionCorredorSistemaExiste, n323CreacionCorredorSistemaCreacion, A323CreacionCorredorSistemaCreacion, n324CreacionCorredorSistemaFechaCreacion, A324CreacionCorredorSistemaFechaCreacion, A310CrearCorredorId, A320CreacionCorredorSistemaId});
								pr_default.close(19);
								dsDefault.SmartCacheProvider.SetUpdated("PCCreacionCorredorSistema");
								// Status 103 means the row could not be taken because it is
								// locked. The error is recorded, and the flow still reaches
								// DeferredUpdate0R31 and the AnyError branch below.
								if ( (pr_default.getStatus(19) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"PCCreacionCorredorSistema"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								DeferredUpdate0R31( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										// After a successful write the row is read again by its
										// key, which refreshes the fields from the database.
										getByPrimaryKey0R31( ) ;
									}
								}
								else
								{
									GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
									AnyError = 1;
								}
							}
						}
					}
					EndLevel0R31( ) ;
				}
			}
			this.CloseExtendedTableCursors0R31( ) ;
		}

		protected void DeferredUpdate0R31( )
		{
		}

		/// <summary>
		/// Deletes one PCCreacionCorredorSistema row by its two key values. Gx_mode is set to DLT
		/// first, so mode-dependent helpers such as standaloneModal0R31 run in delete mode. Unlike
		/// insert and update, no extended-table check runs here.
		/// </summary>
		protected void Delete0R31( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			this.BeforeValidate0R31( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0R31( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0R31( ) ;
				AfterConfirm0R31( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0R31( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(20, new Object[] {A310CrearCorredorId, A320CreacionCorredorSistemaId});
						pr_default.close(20);
						dsDefault.SmartCacheProvider.SetUpdated("PCCreacionCorredorSistema");
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// Gx_mode is saved, forced to DLT for EndLevel0R31, then restored. Whatever mode is
			// current at this point therefore survives the EndLevel call.
			sMode31 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0R31( ) ;
			Gx_mode = sMode31;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls0R31( )
		{
			standaloneModal0R31( ) ;
		}

		/// <summary>
		/// Closes cursor 2 only outside insert mode. When any error has been recorded, it also
		/// resets context.wjLoc and context.nUserReturn.
		/// </summary>
		protected void EndLevel0R31( )
		{
			if ( ! IsIns() )
			{
				pr_default.close(2);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 21 over every PCCreacionCorredorSistema row of the current
		/// A310CrearCorredorId and loads the first row's A320CreacionCorredorSistemaId. RcdFound31
		/// is 1 when a row came back and 0 otherwise. The cursor stays open, so callers go on with
		/// ScanNext0R31 while RcdFound31 is 1 and finish with ScanEnd0R31.
		/// </summary>
		public void ScanStart0R31( )
		{
			/* Using cursor T000R23 */
			pr_default.execute(21, new Object[] {A310CrearCorredorId});
			RcdFound31 = 0;
			if ( ( pr_default.getStatus(21) != 101 ) )
			{
				RcdFound31 = 1;
				A320CreacionCorredorSistemaId = T000R23_A320CreacionCorredorSistemaId[0];
			}
		}

		/// <summary>
		/// Advances the still-open cursor 21. Status 101 (no more rows) leaves RcdFound31 at 0 and
		/// A320CreacionCorredorSistemaId unchanged.
		/// </summary>
		protected void ScanNext0R31( )
		{
			pr_default.readNext(21);
			RcdFound31 = 0;
			if ( ( pr_default.getStatus(21) != 101 ) )
			{
				RcdFound31 = 1;
				A320CreacionCorredorSistemaId = T000R23_A320CreacionCorredorSistemaId[0];
			}
		}

		/// <summary>
		/// Closes cursor 21 after a ScanStart0R31/ScanNext0R31 loop; skipping it leaves the cursor
		/// open.
		/// </summary>
		protected void ScanEnd0R31( )
		{
			pr_default.close(21);
		}

		protected void AfterConfirm0R31( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0R31( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0R31( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0R31( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0R31( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0R31( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Sets each of the five row inputs to Enabled 0 and pushes each value to the client with
		/// AssignProp. LTrimStr((decimal)0, 5, 0) yields the string "0". The last argument is
		/// !bGXsfl_54_Refreshing.
		/// </summary>
		protected void DisableAttributes0R31( )
		{
			edtCreacionCorredorSistemaId_Enabled = 0;
			AssignProp("", false, edtCreacionCorredorSistemaId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCreacionCorredorSistemaId_Enabled), 5, 0), !bGXsfl_54_Refreshing);
			edtCreacionCorredorSistemaNombre_Enabled = 0;
			AssignProp("", false, edtCreacionCorredorSistemaNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCreacionCorredorSistemaNombre_Enabled), 5, 0), !bGXsfl_54_Refreshing);
			chkCreacionCorredorSistemaExiste.Enabled = 0;
			AssignProp("", false, chkCreacionCorredorSistemaExiste_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCreacionCorredorSistemaExiste.Enabled), 5, 0), !bGXsfl_54_Refreshing);
			chkCreacionCorredorSistemaCreacion.Enabled = 0;
			AssignProp("", false, chkCreacionCorredorSistemaCreacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCreacionCorredorSistemaCreacion.Enabled), 5, 0), !bGXsfl_54_Refreshing);
			edtCreacionCorredorSistemaFechaCreacion_Enabled = 0;
			AssignProp("", false, edtCreacionCorredorSistemaFechaCreacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCreacionCorredorSistemaFechaCreacion_Enabled), 5, 0), !bGXsfl_54_Refreshing);
		}

		protected void send_integrity_lvl_hashes0R31( )
		{
		}

		/// <summary>
		/// Fills the Z-fields that CheckOptimisticConcurrency0R32 later compares against the
		/// database. With JID 8 or 0 only the non-key fields are set: outside insert mode they come
		/// from the T000R3 buffer, and in insert mode from the current A-values. With JID -8 the
		/// key fields are copied from the A-values as well, which Load0R32 relies on after filling
		/// them from cursor 22.
		/// </summary>
		protected void ZM0R32( short GX_JID )
		{
			if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns() )
				{
					Z317CreacionCorredorDocumentoTipo = T000R3_A317CreacionCorredorDocumentoTipo[0];
					Z318CreacionCorredorDocumentoRuta = T000R3_A318CreacionCorredorDocumentoRuta[0];
					Z319CreacionCorredorDocumentoS3 = T000R3_A319CreacionCorredorDocumentoS3[0];
				}
				else
				{
					Z317CreacionCorredorDocumentoTipo = A317CreacionCorredorDocumentoTipo;
					Z318CreacionCorredorDocumentoRuta = A318CreacionCorredorDocumentoRuta;
					Z319CreacionCorredorDocumentoS3 = A319CreacionCorredorDocumentoS3;
				}
			}
			if ( GX_JID == -8 )
			{
				Z310CrearCorredorId = A310CrearCorredorId;
				Z316CreacionCorredorDocumentoId = A316CreacionCorredorDocumentoId;
				Z317CreacionCorredorDocumentoTipo = A317CreacionCorredorDocumentoTipo;
				Z318CreacionCorredorDocumentoRuta = A318CreacionCorredorDocumentoRuta;
				Z319CreacionCorredorDocumentoS3 = A319CreacionCorredorDocumentoS3;
			}
		}

		protected void standaloneNotModal0R32( )
		{
		}

		/// <summary>
		/// The CreacionCorredorDocumentoId column is editable only in INS mode; in every other mode
		/// it is disabled, so the key of an existing row cannot be edited.
		/// </summary>
		protected void standaloneModal0R32( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				edtCreacionCorredorDocumentoId_Enabled = 1;
				AssignProp("", false, edtCreacionCorredorDocumentoId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCreacionCorredorDocumentoId_Enabled), 5, 0), !bGXsfl_65_Refreshing);
			}
			else
			{
				edtCreacionCorredorDocumentoId_Enabled = 0;
				AssignProp("", false, edtCreacionCorredorDocumentoId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCreacionCorredorDocumentoId_Enabled), 5, 0), !bGXsfl_65_Refreshing);
			}
		}

		/// <summary>
		/// Reads the non-key columns of one document row through cursor 22, keyed by
		/// A310CrearCorredorId and A316CreacionCorredorDocumentoId. On a hit it sets RcdFound32 to
		/// 1 and snapshots the values with ZM0R32(-8). On a miss RcdFound32 is left unchanged and
		/// the A-fields keep their previous values. OnLoadActions0R32 runs in both cases.
		/// </summary>
		protected void Load0R32( )
		{
			/* Using cursor T000R24 */
			pr_default.execute(22, new Object[] {A310CrearCorredorId, A316CreacionCorredorDocumentoId});
			if ( ( pr_default.getStatus(22) != 101 ) )
			{
				RcdFound32 = 1;
				A317CreacionCorredorDocumentoTipo = T000R24_A317CreacionCorredorDocumentoTipo[0];
				n317CreacionCorredorDocumentoTipo = T000R24_n317CreacionCorredorDocumentoTipo[0];
				A318CreacionCorredorDocumentoRuta = T000R24_A318CreacionCorredorDocumentoRuta[0];
				n318CreacionCorredorDocumentoRuta = T000R24_n318CreacionCorredorDocumentoRuta[0];
				A319CreacionCorredorDocumentoS3 = T000R24_A319CreacionCorredorDocumentoS3[0];
				n319CreacionCorredorDocumentoS3 = T000R24_n319CreacionCorredorDocumentoS3[0];
				ZM0R32( -8) ;
			}
			pr_default.close(22);
			OnLoadActions0R32( ) ;
		}

		protected void OnLoadActions0R32( )
		{
		}

		/// <summary>
		/// Resets nIsDirty_32 and re-applies the mode-based enabling. It then checks
		/// CreacionCorredorDocumentoTipo, which may only be "CV", "RC", "CAC" or blank after RTrim.
		/// For example, "XY" on grid row "0003" adds an OutOfRange message bound to
		/// CREACIONCORREDORDOCUMENTOTIPO_0003 and moves focus to the combo.
		/// </summary>
		protected void CheckExtendedTable0R32( )
		{
			nIsDirty_32 = 0;
			Gx_BScreen = 1;
			standaloneModal0R32( ) ;
			if ( ! ( ( StringUtil.StrCmp(A317CreacionCorredorDocumentoTipo, "CV") == 0 ) || ( StringUtil.StrCmp(A317CreacionCorredorDocumentoTipo, "RC") == 0 ) || ( StringUtil.StrCmp(A317CreacionCorredorDocumentoTipo, "CAC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A317CreacionCorredorDocumentoTipo)) ) )
			{
				GXCCtl = "CREACIONCORREDORDOCUMENTOTIPO_" + sGXsfl_65_idx;
				GX_msglist.addItem("Campo Creacion Corredor Documento Tipo fuera de rango", "OutOfRange", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = cmbCreacionCorredorDocumentoTipo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		protected void CloseExtendedTableCursors0R32( )
		{
		}

		protected void enableDisable0R32( )
		{
		}

		/// <summary>
		/// Checks only whether the document key exists, through cursor 23, and sets RcdFound32 to 1
		/// or 0. No field values are copied.
		/// </summary>
		protected void GetKey0R32( )
		{
			pr_default.execute(23, new Object[] {A310CrearCorredorId, A316CreacionCorredorDocumentoId});
			if ( ( pr_default.getStatus(23) != 101 ) )
			{
				RcdFound32 = 1;
			}
			else
			{
				RcdFound32 = 0;
			}
			pr_default.close(23);
		}

		/// <summary>
		/// Reads a document row by key through cursor T000R3. ZM0R32(8) runs before the buffer is
		/// copied into the A-fields, so outside insert mode the Z snapshot is taken straight from
		/// the database values.
		/// </summary>
		protected void getByPrimaryKey0R32( )
		{
			/* Using cursor T000R3 */
			pr_default.execute(1, new Object[] {A310CrearCorredorId, A316CreacionCorredorDocumentoId});
			if ( ( pr_default.getStatus(1) != 101 ) )
			{
				ZM0R32( 8) ;
				RcdFound32 = 1;
				InitializeNonKey0R32( ) ;
				A316CreacionCorredorDocumentoId = T000R3_A316CreacionCorredorDocumentoId[0];
				A317CreacionCorredorDocumentoTipo = T000R3_A317CreacionCorredorDocumentoTipo[0];
				n317CreacionCorredorDocumentoTipo = T000R3_n317CreacionCorredorDocumentoTipo[0];
				A318CreacionCorredorDocumentoRuta = T000R3_A318CreacionCorredorDocumentoRuta[0];
				n318CreacionCorredorDocumentoRuta = T000R3_n318CreacionCorredorDocumentoRuta[0];
				A319CreacionCorredorDocumentoS3 = T000R3_A319CreacionCorredorDocumentoS3[0];
				n319CreacionCorredorDocumentoS3 = T000R3_n319CreacionCorredorDocumentoS3[0];
				Z310CrearCorredorId = A310CrearCorredorId;
				Z316CreacionCorredorDocumentoId = A316CreacionCorredorDocumentoId;
				// Gx_mode is switched to DSP only while standaloneModal0R32 and Load0R32 run, then
				// restored. The key input is disabled during this reload because the mode is no
				// longer INS.
				sMode32 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal0R32( ) ;
				Load0R32( ) ;
				Gx_mode = sMode32;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When the row is missing, RcdFound32 is 0 and the non-key fields are reset by
				// InitializeNonKey0R32, with the same temporary DSP switch.
				RcdFound32 = 0;
				InitializeNonKey0R32( ) ;
				sMode32 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal0R32( ) ;
				Gx_mode = sMode32;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// In display or delete mode every input of the row is disabled.
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes0R32( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Skipped in insert mode. Otherwise cursor 0 rereads the stored row, and status 103
		/// reports it as locked. The row is reported as changed when it is gone (status 101) or
		/// when any Z snapshot differs from the current column. Cursor 0 is left open here;
		/// EndLevel0R32 closes it, under the same IsIns guard.
		/// </summary>
		protected void CheckOptimisticConcurrency0R32( )
		{
			if ( ! IsIns() )
			{
				/* Using cursor T000R2 */
				pr_default.execute(0, new Object[] {A310CrearCorredorId, A316CreacionCorredorDocumentoId});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"PCCreacionCorredorDocumento"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// For example, with Z318CreacionCorredorDocumentoRuta "a/b" and a stored value
				// "a/c", the Ruta difference is logged with its Old and Current values and
				// GXM_waschg is reported.
				if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z317CreacionCorredorDocumentoTipo, T000R2_A317CreacionCorredorDocumentoTipo[0]) != 0 ) || ( StringUtil.StrCmp(Z318CreacionCorredorDocumentoRuta, T000R2_A318CreacionCorredorDocumentoRuta[0]) != 0 ) || ( Z319CreacionCorredorDocumentoS3 != T000R2_A319CreacionCorredorDocumentoS3[0] ) )
				{
					if ( StringUtil.StrCmp(Z317CreacionCorredorDocumentoTipo, T000R2_A317CreacionCorredorDocumentoTipo[0]) != 0 )
					{
						GXUtil.WriteLog("pccreacioncorredor:[seudo value changed for attri]"+"CreacionCorredorDocumentoTipo");
						GXUtil.WriteLogRaw("Old: ",Z317CreacionCorredorDocumentoTipo);
						GXUtil.WriteLogRaw("Current: ",T000R2_A317CreacionCorredorDocumentoTipo[0]);
					}
					if ( StringUtil.StrCmp(Z318CreacionCorredorDocumentoRuta, T000R2_A318CreacionCorredorDocumentoRuta[0]) != 0 )
					{
						GXUtil.WriteLog("pccreacioncorredor:[seudo value changed for attri]"+"CreacionCorredorDocumentoRuta");
						GXUtil.WriteLogRaw("Old: ",Z318CreacionCorredorDocumentoRuta);
						GXUtil.WriteLogRaw("Current: ",T000R2_A318CreacionCorredorDocumentoRuta[0]);
					}
					if ( Z319CreacionCorredorDocumentoS3 != T000R2_A319CreacionCorredorDocumentoS3[0] )
					{
						GXUtil.WriteLog("pccreacioncorredor:[seudo value changed for attri]"+"CreacionCorredorDocumentoS3");
						GXUtil.WriteLogRaw("Old: ",Z319CreacionCorredorDocumentoS3);
						GXUtil.WriteLogRaw("Current: ",T000R2_A319CreacionCorredorDocumentoS3[0]);
					}
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"PCCreacionCorredorDocumento"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Inserts one PCCreacionCorredorDocumento row through the same staged chain as Insert0R31.
		/// The write uses cursor 24, and status 1 is reported as a duplicate key.
		/// </summary>
		protected void Insert0R32( )
		{
			this.BeforeValidate0R32( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0R32( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0R32( 0) ;
				CheckOptimisticConcurrency0R32( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0R32( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0R32( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(24, new Object[] {A310CrearCorredorId, A316CreacionCorredorDocumentoId, n317CreacionCorredorDocumentoTipo, A317CreacionCorredorDocumentoTipo, n318CreacionCorredorDocumentoRuta, A318CreacionCorredorDocumentoRuta, n319CreacionCorredorDocumentoS3, A319CreacionCorredorDocumentoS3});
							pr_default.close(24);
							dsDefault.SmartCacheProvider.SetUpdated("PCCreacionCorredorDocumento");
							if ( (pr_default.getStatus(24) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load0R32( ) ;
				}
				EndLevel0R32( ) ;
			}
			this.CloseExtendedTableCursors0R32( ) ;
		}

		/// <summary>
		/// Updates one document row; the write only happens when nIsMod_32 or nIsDirty_32 is set.
		/// Cursor 25 takes the n/A value pairs first and the key last. On success the row is read
		/// back through getByPrimaryKey0R32.
		/// </summary>
		protected void Update0R32( )
		{
			this.BeforeValidate0R32( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0R32( ) ;
			}
			if ( (nIsMod_32 != 0) || (nIsDirty_32 != 0) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency0R32( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0R32( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate0R32( ) ;
							if ( AnyError == 0 )
							{
								pr_default.execute(25, new Object[] {n317CreacionCorredorDocumentoTipo, A317CreacionCorredorDocumentoTipo, n318CreacionCorredorDocumentoRuta, A318CreacionCorredorDocumentoRuta, n319CreacionCorredorDocumentoS3, A319CreacionCorredorDocumentoS3, A310CrearCorredorId, A316CreacionCorredorDocumentoId});
								pr_default.close(25);
								dsDefault.SmartCacheProvider.SetUpdated("PCCreacionCorredorDocumento");
								if ( (pr_default.getStatus(25) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"PCCreacionCorredorDocumento"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								DeferredUpdate0R32( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										getByPrimaryKey0R32( ) ;
									}
								}
								else
								{
									GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
									AnyError = 1;
								}
							}
						}
					}
					EndLevel0R32( ) ;
				}
			}
			this.CloseExtendedTableCursors0R32( ) ;
		}

		protected void DeferredUpdate0R32( )
		{
		}

		/// <summary>
		/// Deletes one document row by key through cursor 26. Gx_mode is set to DLT first and kept
		/// as DLT while EndLevel0R32 runs.
		/// </summary>
		protected void Delete0R32( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			this.BeforeValidate0R32( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0R32( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0R32( ) ;
				AfterConfirm0R32( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0R32( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(26, new Object[] {A310CrearCorredorId, A316CreacionCorredorDocumentoId});
						pr_default.close(26);
						dsDefault.SmartCacheProvider.SetUpdated("PCCreacionCorredorDocumento");
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode32 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0R32( ) ;
			Gx_mode = sMode32;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls0R32( )
		{
			standaloneModal0R32( ) ;
		}

		/// <summary>
		/// Closes cursor 0, which CheckOptimisticConcurrency0R32 opens only outside insert mode.
		/// When any error has been recorded, it also resets context.wjLoc and context.nUserReturn.
		/// </summary>
		protected void EndLevel0R32( )
		{
			if ( ! IsIns() )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 27 over every document row of A310CrearCorredorId and loads the first
		/// A316CreacionCorredorDocumentoId. It is followed by ScanNext0R32 calls while RcdFound32
		/// is 1, and then by ScanEnd0R32.
		/// </summary>
		public void ScanStart0R32( )
		{
			/* Using cursor T000R29 */
			pr_default.execute(27, new Object[] {A310CrearCorredorId});
			RcdFound32 = 0;
			if ( ( pr_default.getStatus(27) != 101 ) )
			{
				RcdFound32 = 1;
				A316CreacionCorredorDocumentoId = T000R29_A316CreacionCorredorDocumentoId[0];
			}
		}

		/// <summary>
		/// Reads the next row of cursor 27; on status 101 RcdFound32 stays 0.
		/// </summary>
		protected void ScanNext0R32( )
		{
			pr_default.readNext(27);
			RcdFound32 = 0;
			if ( ( pr_default.getStatus(27) != 101 ) )
			{
				RcdFound32 = 1;
				A316CreacionCorredorDocumentoId = T000R29_A316CreacionCorredorDocumentoId[0];
			}
		}

		/// <summary>
		/// Closes cursor 27 after the document scan loop.
		/// </summary>
		protected void ScanEnd0R32( )
		{
			pr_default.close(27);
		}

		protected void AfterConfirm0R32( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0R32( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0R32( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0R32( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0R32( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0R32( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Sets each of the four document-row inputs to Enabled 0 and sends each value to the
		/// client, using !bGXsfl_65_Refreshing as the last argument.
		/// </summary>
		protected void DisableAttributes0R32( )
		{
			edtCreacionCorredorDocumentoId_Enabled = 0;
			AssignProp("", false, edtCreacionCorredorDocumentoId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCreacionCorredorDocumentoId_Enabled), 5, 0), !bGXsfl_65_Refreshing);
			cmbCreacionCorredorDocumentoTipo.Enabled = 0;
			AssignProp("", false, cmbCreacionCorredorDocumentoTipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCreacionCorredorDocumentoTipo.Enabled), 5, 0), !bGXsfl_65_Refreshing);
			edtCreacionCorredorDocumentoRuta_Enabled = 0;
			AssignProp("", false, edtCreacionCorredorDocumentoRuta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCreacionCorredorDocumentoRuta_Enabled), 5, 0), !bGXsfl_65_Refreshing);
			chkCreacionCorredorDocumentoS3.Enabled = 0;
			AssignProp("", false, chkCreacionCorredorDocumentoS3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCreacionCorredorDocumentoS3.Enabled), 5, 0), !bGXsfl_65_Refreshing);
		}

		protected void send_integrity_lvl_hashes0R32( )
		{
		}

		protected void send_integrity_lvl_hashes0R30( )
		{
		}

		/// <summary>
		/// Builds the control names of the current grid row by adding the sGXsfl_54_idx suffix. It
		/// must run before any row control is used, because AssignProp and the messages address
		/// controls by these names.
		/// </summary>
		protected void SubsflControlProps_5431( )
		{
			edtCreacionCorredorSistemaId_Internalname = "CREACIONCORREDORSISTEMAID_"+sGXsfl_54_idx;
			edtCreacionCorredorSistemaNombre_Internalname = "CREACIONCORREDORSISTEMANOMBRE_"+sGXsfl_54_idx;
			chkCreacionCorredorSistemaExiste_Internalname = "CREACIONCORREDORSISTEMAEXISTE_"+sGXsfl_54_idx;
			chkCreacionCorredorSistemaCreacion_Internalname = "CREACIONCORREDORSISTEMACREACION_"+sGXsfl_54_idx;
			edtCreacionCorredorSistemaFechaCreacion_Internalname = "CREACIONCORREDORSISTEMAFECHACREACION_"+sGXsfl_54_idx;
		}

		/// <summary>
		/// Builds the same control names, but from sGXsfl_54_fel_idx instead of sGXsfl_54_idx.
		/// </summary>
		protected void SubsflControlProps_fel_5431( )
		{
			edtCreacionCorredorSistemaId_Internalname = "CREACIONCORREDORSISTEMAID_"+sGXsfl_54_fel_idx;
			edtCreacionCorredorSistemaNombre_Internalname = "CREACIONCORREDORSISTEMANOMBRE_"+sGXsfl_54_fel_idx;
			chkCreacionCorredorSistemaExiste_Internalname = "CREACIONCORREDORSISTEMAEXISTE_"+sGXsfl_54_fel_idx;
			chkCreacionCorredorSistemaCreacion_Internalname = "CREACIONCORREDORSISTEMACREACION_"+sGXsfl_54_fel_idx;
			edtCreacionCorredorSistemaFechaCreacion_Internalname = "CREACIONCORREDORSISTEMAFECHACREACION_"+sGXsfl_54_fel_idx;
		}

		/// <summary>
		/// Adds one row to the grid. The numeric counter becomes a four-digit suffix, so an
		/// nGXsfl_54_idx of 7 becomes "0007". Control names are rebuilt for that suffix before
		/// SendRow0R31 renders the row.
		/// </summary>
		protected void AddRow0R31( )
		{
			nGXsfl_54_idx++ ;
			sGXsfl_54_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_54_idx), 4, 0), 4, "0");
			SubsflControlProps_5431( ) ;
			SendRow0R31( ) ;
		}

	}
}
