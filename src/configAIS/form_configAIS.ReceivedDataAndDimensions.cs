/*
 * Copies the fields of received NMEA sentences, already split into string arrays, into the
 * configuration form's controls, and keeps the ship dimension controls consistent and
 * colour-checked. ProcessProprietary picks a proprietary handler from the second field.
 * ProcessSSD, ProcessVSD, ProcessSPW and ProcessInlandIVD each read fixed field positions, skip
 * empty fields, and catch conversion or index errors, so a malformed sentence leaves the fields
 * already applied in place. The system mode held by cMainModel is shared state: the inland-mode
 * status sentence sets it, and the IMO, SSD and validation code read it to choose SOLAS or inland
 * behaviour. Dimension changes from sentences or from the user end in updateDimensionsControls,
 * which derives the dependent distances and convoy totals and then colours out-of-range controls
 * through validate.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Globalization;
using configAIS.Model;
using NMEA_Functions;

namespace configAIS
{
   public partial class form_configAIS : System.Windows.Forms.Form
   {
      /// <summary>
      /// Applies an inland voyage sentence field by field. Field positions come from the
      /// PIWWIVD_FIELD_* constants. An empty field keeps the control's current value. Each
      /// non-empty field is converted and applied in turn, so the order of the blocks below is also
      /// the order in which partial data lands.
      /// </summary>
      public void ProcessInlandIVD( string[] split_nmea_sentence )
      {
         // Any exception ends the whole method: a field past the end of the array, a value such as
         // "3.5" given to Convert.ToInt16, or a value the control rejects. Fields handled before
         // the failure stay applied, and the fields after it are not read.
         try
         {
            // The number is used directly as the combo box index, so "2" selects the third item.
            // Values at or above the item count are ignored rather than selected.
            if( "" != split_nmea_sentence[PIWWIVD_FIELD_HAZARDOUS_CARGO] ) // Blue cone and light
            {
               int new_index = Convert.ToInt16( split_nmea_sentence[PIWWIVD_FIELD_HAZARDOUS_CARGO] );
               // Only the upper bound is checked here. A parsed value of -1 would clear the
               // selection, because ComboBox accepts -1 for SelectedIndex.
               if( new_index < cmb_BlueCones.Items.Count )
               {
                  cmb_BlueCones.SelectedIndex = new_index;
               }
            }
            
            if( "" != split_nmea_sentence[PIWWIVD_FIELD_LOADED_UNLOADED] ) // Load status
            {
               int new_index = Convert.ToInt16( split_nmea_sentence[PIWWIVD_FIELD_LOADED_UNLOADED] );
               if( new_index < cmb_LoadStatus.Items.Count )
               {
                  cmb_LoadStatus.SelectedIndex = new_index;
               }
            }
            
            // Draught values are parsed with the invariant culture, so "2.5" is read with a dot
            // decimal separator whatever the PC's regional settings are.
            if( "" != split_nmea_sentence[PIWWIVD_FIELD_STATIC_DRAUGHT] ) // Static draught
            {
               decimal new_value = Convert.ToDecimal( split_nmea_sentence[PIWWIVD_FIELD_STATIC_DRAUGHT], CultureInfo.InvariantCulture );
               // Values above the control's Maximum are dropped silently, so the displayed draught
               // keeps its previous value.
               if( new_value <= numUpDwn_StaticDraught.Maximum )
               {
                  numUpDwn_StaticDraught.Value = new_value;
                  // Called only after a value was accepted, so the unknown-value label matches the
                  // new draught.
                  checkDisplayStaticDraughtUnknownLabel();
               }
            }
            
            if( "" != split_nmea_sentence[PIWWIVD_FIELD_AIR_DRAUGHT] ) // Air draught
            {
               decimal new_value = Convert.ToDecimal( split_nmea_sentence[PIWWIVD_FIELD_AIR_DRAUGHT], CultureInfo.InvariantCulture );
               if( new_value <= numUpDwn_AirDraught.Maximum )
               {
                  numUpDwn_AirDraught.Value = new_value;
                  // Refreshes the air draught unknown-value label after the value changes, in the
                  // same way as the static draught.
                  checkDisplayAirDraughtUnknownLabel();
               }
            }
            
            // Tug boats, crew, passengers and personnel all follow the same pattern: a 16-bit
            // integer parse, a check against the control's Maximum, then a refresh of that
            // control's unknown-value label.
            if( "" != split_nmea_sentence[PIWWIVD_FIELD_TUGBOATS] ) //Assisting tug boats
            {
               int new_value = Convert.ToInt16( split_nmea_sentence[PIWWIVD_FIELD_TUGBOATS] );
               if( new_value <= numUpDwn_AssistingTugBoats.Maximum )
               {
                  numUpDwn_AssistingTugBoats.Value = new_value;
                  checkDisplayAssistingTugBoatsUnknownLabel();
               }
            }
            
            if( "" != split_nmea_sentence[PIWWIVD_FIELD_CREW] ) //Crew
            {
               int new_value = Convert.ToInt16( split_nmea_sentence[PIWWIVD_FIELD_CREW] );
               if( new_value <= numUpDwn_Crew.Maximum )
               {
                  numUpDwn_Crew.Value = new_value;
                  checkDisplayCrewUnknownLabel();
               }
            }
            
            if( "" != split_nmea_sentence[PIWWIVD_FIELD_PASSENGERS] ) //Passengers
            {
               int new_value = Convert.ToInt16( split_nmea_sentence[PIWWIVD_FIELD_PASSENGERS] );
               if( new_value <= numUpDwn_Passengers.Maximum )
               {
                  numUpDwn_Passengers.Value = new_value;
                  checkDisplayPassengersUnknownLabel();
               }
            }
            
            if( "" != split_nmea_sentence[PIWWIVD_FIELD_SHIP_PERSONNEL] ) //Shipboard personel
            {
               int new_value = Convert.ToInt16( split_nmea_sentence[PIWWIVD_FIELD_SHIP_PERSONNEL] );
               if( new_value <= numUpDwn_ShipboardPersonnel.Maximum )
               {
                  numUpDwn_ShipboardPersonnel.Value = new_value;
                  checkDisplayShipboardPersonnelUnknownLabel();
               }
            }
            
            // The four convoy extensions have no range check of their own. A value outside the
            // control's Minimum or Maximum makes NumericUpDown throw, and the catch below ends
            // processing.
            if( "" != split_nmea_sentence[PIWWIVD_FIELD_CONVOY_EXT_TO_BOW] ) //Convoy extension to front
            {
               numUpDwn_ConvoyExtA.Value = Convert.ToDecimal( split_nmea_sentence[PIWWIVD_FIELD_CONVOY_EXT_TO_BOW], CultureInfo.InvariantCulture );
            }
            
            if( "" != split_nmea_sentence[PIWWIVD_FIELD_CONVOY_EXT_TO_STERN] ) //Convoy extension to rear
            {
               numUpDwn_ConvoyExtB.Value = Convert.ToDecimal( split_nmea_sentence[PIWWIVD_FIELD_CONVOY_EXT_TO_STERN], CultureInfo.InvariantCulture );
            }
            
            if( "" != split_nmea_sentence[PIWWIVD_FIELD_CONVOY_EXT_TO_PORT_SIDE] ) //Convoy extension to port side
            {
               numUpDwn_ConvoyExtC.Value = Convert.ToDecimal( split_nmea_sentence[PIWWIVD_FIELD_CONVOY_EXT_TO_PORT_SIDE], CultureInfo.InvariantCulture );
            }
            
            if( "" != split_nmea_sentence[PIWWIVD_FIELD_CONVOY_EXT_TO_STARBOARD_SIDE] ) //Convoy extension to starboard side
            {
               numUpDwn_ConvoyExtD.Value = Convert.ToDecimal( split_nmea_sentence[PIWWIVD_FIELD_CONVOY_EXT_TO_STARBOARD_SIDE], CultureInfo.InvariantCulture );
            }
         }
         catch
         {
            return;
         }
      }
      
      /// <summary>
      /// Routes a proprietary sentence by its second field. The codes "IMS", "010", "006", "ALS"
      /// and "SSR" each go to their own handler. Any other code is ignored.
      /// </summary>
      void ProcessProprietary( string[] split_nmea_sentence )
      {
         // This try also covers Process_Proprietary_InlandMode_Status, which has no handler of its
         // own. Its index or control errors end here.
         try
         {
            switch( split_nmea_sentence[1] )
            {
               case "IMS":
                  Process_Proprietary_InlandMode_Status( split_nmea_sentence );
                  break;
               case "010":
                  Process_Proprietary_MMSI( split_nmea_sentence );
                  break;
               case "006":
                  Process_Proprietary_IMO( split_nmea_sentence );
                  break;
               case "ALS":
                  Process_Proprietary_ALS( split_nmea_sentence );
                  break;
               case "SSR":
                  Process_Proprietary_SSR( split_nmea_sentence );
                  break;
               default:
                  break;
            }
         }
         catch
         {
            return;
         }
      }
      
      /// <summary>
      /// Reads field 4 as a hexadecimal bit set, for example "0A" gives 10. It then updates the
      /// status checkboxes from that value. An empty field leaves the checkboxes as they are.
      /// </summary>
      void Process_Proprietary_ALS( string[] split_nmea_sentence )
      {
         try
         {
            if( "" != split_nmea_sentence[ 4 ])
            {
               // Base-16 parsing rejects non-hex text with a FormatException, which the catch
               // below swallows.
               uint val = Convert.ToUInt32( split_nmea_sentence[ 4 ], 16 );
               setUpALS_Checkbox( val );
            }
         }
         catch
         {
            return;
         }
      }
      /// <summary>
      /// Same as the ALS handler, but the hexadecimal value in field 4 drives the sensor-repeat
      /// checkboxes.
      /// </summary>
      void Process_Proprietary_SSR( string[] split_nmea_sentence )
      {
         try
         {
            if( "" != split_nmea_sentence[ 4 ])
            {
               int val = Convert.ToInt32( split_nmea_sentence[ 4 ], 16 );
               setUpSSR_Checkbox( val );
            }
         }
         catch
         {
            return;
         }
      }
      
      //ALS sentence checkbox control
      void setUpALS_Checkbox( uint ALS_value )
      {
         // Testing (value & mask) == mask rather than != 0 means a mask with several bits needs
         // every one of those bits present.
         if( c_ALS_BitMask_InvalidCOG == (ALS_value & c_ALS_BitMask_InvalidCOG) )
            chk_ALS_NoValidCOG_Info.Checked = true;
         else
            chk_ALS_NoValidCOG_Info.Checked = false;

         if( c_ALS_BitMask_HeadingLost == (ALS_value & c_ALS_BitMask_HeadingLost) )
            chk_HeadingLostInvalid.Checked = true;
         else
            chk_HeadingLostInvalid.Checked = false;

         if( c_ALS_BitMask_NoSensorPos == (ALS_value & c_ALS_BitMask_NoSensorPos) )
            chk_ALS_NoSensorPositionInUse.Checked = true;
         else
            chk_ALS_NoSensorPositionInUse.Checked = false;

         if( c_ALS_BitMask_InvalidROT == (ALS_value & c_ALS_BitMask_InvalidROT) )
            chk_ALS_NoValidROT_Info.Checked = true;
         else
            chk_ALS_NoValidROT_Info.Checked = false;

         if( c_ALS_BitMask_InvalidSOG == (ALS_value & c_ALS_BitMask_InvalidSOG) )
            chk_ALS_NoValidSOG_Info.Checked = true;
         else
            chk_ALS_NoValidSOG_Info.Checked = false;

         if( c_ALS_BitMask_ExternalEPFS == (ALS_value & c_ALS_BitMask_ExternalEPFS) )
            chk_ALS_ExternalEPFSLost.Checked = true;
         else
            chk_ALS_ExternalEPFSLost.Checked = false;
      }

      //SSR sentence checkbox control
      void setUpSSR_Checkbox( int SSR_value )
      {
         if( c_SSR_BitMask_VTG == (SSR_value & c_SSR_BitMask_VTG) )
            chk_SensorRepeat_VTG.Checked = true;
         else
            chk_SensorRepeat_VTG.Checked = false;
         
         if( c_SSR_BitMask_GLL == (SSR_value & c_SSR_BitMask_GLL) )
            chk_SensorRepeat_GLL.Checked = true;
         else
            chk_SensorRepeat_GLL.Checked = false;

         if( c_SSR_BitMask_GNS == (SSR_value & c_SSR_BitMask_GNS) )
            chk_SensorRepeat_GNS.Checked = true;
         else
            chk_SensorRepeat_GNS.Checked = false;

         if( c_SSR_BitMask_RMC == (SSR_value & c_SSR_BitMask_RMC) )
            chk_SensorRepeat_RMC.Checked = true;
         else
            chk_SensorRepeat_RMC.Checked = false;

         if( c_SSR_BitMask_GGA == (SSR_value & c_SSR_BitMask_GGA) )
            chk_SensorRepeat_GGA.Checked = true;
         else
            chk_SensorRepeat_GGA.Checked = false;

         if( c_SSR_BitMask_GBS == (SSR_value & c_SSR_BitMask_GBS) )
            chk_SensorRepeat_GBS.Checked = true;
         else
            chk_SensorRepeat_GBS.Checked = false;

         if( c_SSR_BitMask_VBW == (SSR_value & c_SSR_BitMask_VBW) )
            chk_SensorRepeat_VBW.Checked = true;
         else
            chk_SensorRepeat_VBW.Checked = false;

         if( c_SSR_BitMask_GSA == (SSR_value & c_SSR_BitMask_GSA) )
            chk_SensorRepeat_GSA.Checked = true;
         else
            chk_SensorRepeat_GSA.Checked = false;

         if( c_SSR_BitMask_HDT == (SSR_value & c_SSR_BitMask_HDT) )
            chk_SensorRepeat_HDT.Checked = true;
         else
            chk_SensorRepeat_HDT.Checked = false;

         if( c_SSR_BitMask_ROT == (SSR_value & c_SSR_BitMask_ROT) )
            chk_SensorRepeat_ROT.Checked = true;
         else
            chk_SensorRepeat_ROT.Checked = false;

         if( c_SSR_BitMask_GSV == (SSR_value & c_SSR_BitMask_GSV) )
            chk_SensorRepeat_GSV.Checked = true;
         else
            chk_SensorRepeat_GSV.Checked = false;

         if( c_SSR_BitMask_HDG == (SSR_value & c_SSR_BitMask_HDG) )
            chk_SensorRepeat_HDG.Checked = true;
         else
            chk_SensorRepeat_HDG.Checked = false;

         if( c_SSR_BitMask_RMB == (SSR_value & c_SSR_BitMask_RMB) )
            chk_SensorRepeat_RMB.Checked = true;
         else
            chk_SensorRepeat_RMB.Checked = false;

         if( c_SSR_BitMask_ZDA == (SSR_value & c_SSR_BitMask_ZDA) )
            chk_SensorRepeat_ZDA.Checked = true;
         else
            chk_SensorRepeat_ZDA.Checked = false;

         if( c_SSR_BitMask_VHW == (SSR_value & c_SSR_BitMask_VHW) )
            chk_SensorRepeat_VHW.Checked = true;
         else
            chk_SensorRepeat_VHW.Checked = false;

         if( c_SSR_BitMask_HDM == (SSR_value & c_SSR_BitMask_HDM) )
            chk_SensorRepeat_HDM.Checked = true;
         else
            chk_SensorRepeat_HDM.Checked = false;

         if( c_SSR_BitMask_GFA == (SSR_value & c_SSR_BitMask_GFA) )
            chk_SensorRepeat_GFA.Checked = true;
         else
            chk_SensorRepeat_GFA.Checked = false;
      }
      

      /// <summary>
      /// Copies field 4 into the MMSI box as text with no numeric parsing. The masked text box's
      /// own mask decides what it accepts.
      /// </summary>
      void Process_Proprietary_MMSI( string[] split_nmea_sentence )
      {
         try
         {
            if( "" != split_nmea_sentence[ 4 ])
            {
               maskTxt_MMSI.Text = split_nmea_sentence[ 4 ];
            }
         }
         catch
         {
            return;
         }
      }

      /// <summary>
      /// In SOLAS mode the IMO number comes from field 4. In any other mode the received value is
      /// ignored and the inland default is shown instead.
      /// </summary>
      void Process_Proprietary_IMO( string[] split_nmea_sentence )
      {
         if( cMainModel.eMode.E_SOLAS == cMainModel.getSystemMode() )
         {
            try
            {
               if( "" != split_nmea_sentence[ 4 ])
                  maskTxt_IMO_Number.Text = split_nmea_sentence[ 4 ];
            }
            catch
            {
               return;
            }
         }
         else
         {
            // This branch uses no sentence fields, so it runs even for a sentence too short to
            // have a field 4.
            maskTxt_IMO_Number.Text = c_InlandIMO_NumberDefault;
         }
      }

      /// <summary>
      /// Applies a static ship data sentence. Call sign and name are always applied. Antenna
      /// dimensions are applied only in SOLAS mode, with field 8 choosing the internal ("AI") or
      /// external ("GP") set of controls. Any other field 8 value leaves the dimensions untouched.
      /// </summary>
      void ProcessSSD( string[] split_nmea_sentence )
      {
         try
         {
            if( "" != split_nmea_sentence[ 1 ])
            {
               // Text fields are decoded with parseNMEAtxt, and trailing '@' padding characters
               // are removed before display.
               maskTxt_CallSign_ATISCode.Text =  NMEA_Parse.parseNMEAtxt( split_nmea_sentence[ 1 ] ).TrimEnd( '@' );
            }
            if( "" != split_nmea_sentence[ 2 ])
            {
               maskTxt_Name.Text = NMEA_Parse.parseNMEAtxt( split_nmea_sentence[ 2 ] ).TrimEnd( '@' );
            }
            
            // In inland mode the dimension fields of this sentence are not read at all. Only call
            // sign and name are taken.
            if( cMainModel.eMode.E_SOLAS == cMainModel.getSystemMode() )
            {
               if( "AI" == split_nmea_sentence[ 8 ] ) //true for internal dimensions
               {
                  // B is set before length because length is rebuilt as field 3 + B. With field 3
                  // "20" and field 4 "5", B becomes 5 and length 25. If field 4 is empty, the B
                  // already on the form is used.
                  if( "" != split_nmea_sentence[ 4 ])
                  {
                     numUpDwn_IntGpsDimB.Value = Convert.ToDecimal( split_nmea_sentence[ 4 ]
                                                                  , CultureInfo.InvariantCulture );
                  }
                  if( "" != split_nmea_sentence[ 3 ])
                  {
                     numUpDwn_Length.Value =   Convert.ToDecimal( split_nmea_sentence[ 3 ]
                                                                , CultureInfo.InvariantCulture )
                                             + numUpDwn_IntGpsDimB.Value;
                  }
                  // C is set first for the same reason. Beam is field 6 + C, so field 5 "3" and
                  // field 6 "7" give C 3 and beam 10.
                  if( "" != split_nmea_sentence[ 5 ])
                  {
                     numUpDwn_IntGpsDimC.Value = Convert.ToDecimal( split_nmea_sentence[ 5 ]
                                                                  , CultureInfo.InvariantCulture );
                  }
                  if( "" != split_nmea_sentence[ 6 ])
                  {
                     numUpDwn_Beam.Value =   Convert.ToDecimal( split_nmea_sentence[ 6 ]
                                                              , CultureInfo.InvariantCulture )
                                          + numUpDwn_IntGpsDimC.Value;
                  }
               }
               else if( "GP" == split_nmea_sentence[ 8 ]) //true for external dimensions
               {
                  // External branch, with the same order and arithmetic as the internal one but
                  // using the ExtGps controls. Length and beam are shared by both branches, so
                  // whichever set arrives last decides them.
                  if( "" != split_nmea_sentence[ 4 ])
                  {
                     numUpDwn_ExtGpsDimB.Value = Convert.ToDecimal( split_nmea_sentence[ 4 ]
                                                                  , CultureInfo.InvariantCulture );
                  }
                  if( "" != split_nmea_sentence[ 3 ])
                  {
                     numUpDwn_Length.Value =   Convert.ToDecimal( split_nmea_sentence[ 3 ]
                                                                , CultureInfo.InvariantCulture )
                                             + numUpDwn_ExtGpsDimB.Value;
                  }
                  if( "" != split_nmea_sentence[ 5 ])
                  {
                     numUpDwn_ExtGpsDimC.Value = Convert.ToDecimal( split_nmea_sentence[ 5 ]
                                                                  , CultureInfo.InvariantCulture );
                  }
                  if( "" != split_nmea_sentence[ 6 ])
                  {
                     numUpDwn_Beam.Value =   Convert.ToDecimal( split_nmea_sentence[ 6 ]
                                                              , CultureInfo.InvariantCulture )
                                          + numUpDwn_ExtGpsDimC.Value;
                  }
               }
            }
         }
         catch
         {
            return;
         }
         finally
         {
            // Runs even when a conversion threw partway, so the derived A and D values always
            // match whatever length, beam, B and C ended up as. In the example above, A becomes 25
            // - 5 = 20.
            updateDimensionsControls();
         }
      }
      
      /// <summary>
      /// Applies a voyage data sentence: ship type, draught, persons on board, destination, ETA and
      /// navigational status. Errors in the ship type and ETA parts are caught locally, so later
      /// fields still load. Errors elsewhere end the method.
      /// </summary>
      void ProcessVSD( string[] split_nmea_sentence )
      {
         try
         {
            if( "" != split_nmea_sentence[ 1 ])
            {
               string ship_type = split_nmea_sentence[ 1 ];
               try
               {
                  // The two-digit ship type is split across two combo boxes. 37 becomes tens 3 and
                  // units 7, and 5 becomes 0 and 5.
                  int dropdownval = Convert.ToInt16( ship_type );
                  if( dropdownval >= 0 && dropdownval <= 99 )
                  {
                     int tens = dropdownval / 10;
                     int units = dropdownval % 10;
                     cmb_ShipTypeDigitOne.SelectedIndex = tens;
                     cmb_ShipTypeDigitTwo.SelectedIndex = units;
                      updateShipTypeComboBoxes();
                  }
                  else
                  {
                     // Out-of-range types are thrown on purpose so that they share the catch below
                     // with parse failures.
                     throw new Exception( "Ship Type out of display range" );
                  }
               }
               catch
               {
                  // Any failure, including a combo box with too few items for the digit, clears
                  // both selections rather than showing half a type.
                  cmb_ShipTypeDigitOne.SelectedIndex = -1;
                  cmb_ShipTypeDigitTwo.SelectedIndex = -1;
               }
            }
            
            if( "" != split_nmea_sentence[ 2 ])
            {
               numUpDwn_Draught.Value = Convert.ToDecimal( NMEA_Parse.parseNMEAtxt( split_nmea_sentence[ 2 ] ), CultureInfo.InvariantCulture );
            }
            
            if( "" != split_nmea_sentence[ 3 ])
            {
               // Persons on board goes through a 16-bit integer parse, so a decimal value such as
               // "12.0" throws and ends the method.
               numUpDn_NumberOnBoard.Value = Convert.ToInt16( NMEA_Parse.parseNMEAtxt( split_nmea_sentence[ 3 ] ) );
            }
            
            if( "" != split_nmea_sentence[ 4 ])
            {
               maskTxt_Destination.Text = NMEA_Parse.parseNMEAtxt( split_nmea_sentence[ 4 ] ).TrimEnd( '@' );
            }
            // ETA errors are caught separately so a short or malformed time field does not stop
            // the navigational status from loading.
            try
            {
               if( "" != split_nmea_sentence[ 6 ])
               {
                  // FindString returns the first item that starts with the text, or -1, which
                  // clears the selection. A value with no matching item therefore leaves the box
                  // blank.
                  cmb_ETA_Day.SelectedIndex = cmb_ETA_Day.FindString( split_nmea_sentence[ 6 ] );
               }
               if( "" != split_nmea_sentence[ 7 ])
               {
                  cmb_ETA_Month.SelectedIndex = cmb_ETA_Month.FindString( split_nmea_sentence[ 7 ] );
               }
               if( "" != split_nmea_sentence[ 5 ])
               {
                  // The time field is read as hhmm, so "1430" selects "14" and "30". A field
                  // shorter than four characters throws in Substring and is swallowed by the local
                  // catch.
                  cmb_ETA_Hours.SelectedIndex = cmb_ETA_Hours.FindString( split_nmea_sentence[ 5 ].Substring( 0, 2 ) );
                  cmb_ETA_Minutes.SelectedIndex = cmb_ETA_Minutes.FindString( split_nmea_sentence[ 5 ].Substring( 2, 2 ) );
               }
            }
            catch
            {}
            if( "" != split_nmea_sentence[ 8 ])
            {
               // Status codes 0 to 8 map straight to combo indexes. Code 15 maps to index 9, the
               // last entry this code selects. Any other code leaves the current selection
               // unchanged.
               int dropdownval = Convert.ToInt16( NMEA_Parse.parseNMEAtxt( split_nmea_sentence[ 8 ]) );
               if( dropdownval >= 0 && dropdownval <= 8 )
               {
                  cmb_NavStatus.SelectedIndex = dropdownval;
               }
               else if( dropdownval == 15 )
               {
                  cmb_NavStatus.SelectedIndex = 9;
               }
            }
         }
         catch
         {
            return;
         }
      }

      /// <summary>
      /// Records whether the unit accepted the password, using field 6, where "0" means valid and
      /// anything else means invalid. It then sends pending data if a send is waiting on that
      /// check.
      /// </summary>
      void ProcessSPW( string[] split_nmea_sentence )
      {
         try
         {
            if( "0" == split_nmea_sentence[ 6 ] )
            {
               m_PasswordStatus = ePasswordStatus.E_PASSWORD_VALID;
            }
            else
            {
               m_PasswordStatus = ePasswordStatus.E_PASSWORD_INVALID;
            }
            // The flag is not cleared here, so every later password reply triggers another send
            // while it stays set.
            if( sendDataOnPasswordValidation )
            {
               sendDataToUnit();
            }
         }
         catch
         {
            // A sentence too short to have field 6 lands here before any send is attempted. An
            // exception from sendDataToUnit also lands here, so the status reads invalid
            // afterwards even if it was set valid just before.
            m_PasswordStatus = ePasswordStatus.E_PASSWORD_INVALID;
         }
      }
      
      /// <summary>
      /// Sets the system mode from field 4, where "1" is SOLAS and "2" is inland, and any other
      /// value keeps the current mode. It then sets the blue sign combo from field 5 and enables or
      /// disables the inland controls to match the resulting mode.
      /// </summary>
      void Process_Proprietary_InlandMode_Status( string[] split_nmea_sentence )
      {
         if( "1" == split_nmea_sentence[ 4 ] )
         {
            cMainModel.setSystemMode( cMainModel.eMode.E_SOLAS );
         }
         else if( "2" == split_nmea_sentence[ 4 ] )
         {
            cMainModel.setSystemMode( cMainModel.eMode.E_INLAND );
         }
         
         // The mapping is inverted: a received "0" selects index 1 and a received "1" selects
         // index 0, as the comments below explain.
         if( "0" == split_nmea_sentence[ 5 ])
         {
            //BLSS indicates carried as YOK specified, therefore Y1 = carried is default = state 1
            cmb_BlueSignSwitch.SelectedIndex = 1;
         }
         else if( "1" == split_nmea_sentence[ 5 ])
         {
            //BLSS indicated not carried as YOK specified, therefore Y0 = not carried = state 0
            cmb_BlueSignSwitch.SelectedIndex = 0;
         }
         
         // Uses the mode as it stands after the update above, so an unrecognised field 4 still
         // refreshes the controls for the mode already in force.
         if( cMainModel.eMode.E_SOLAS == cMainModel.getSystemMode() )
         {
            disableInlandWaterwaysFormControls();
         }
         else //inland mode
         {
            enableInlandWaterwaysFormControls();
         }
      }

      //Helpers
      void suppressDimensionsNumUpDownLimits()
      {
         suppressMaxMinLimits( numUpDwn_Length );
         suppressMaxMinLimits( numUpDwn_Beam );
         suppressMaxMinLimits( numUpDwn_IntGpsDimA );
         suppressMaxMinLimits( numUpDwn_IntGpsDimB );
         suppressMaxMinLimits( numUpDwn_IntGpsDimC );
         suppressMaxMinLimits( numUpDwn_IntGpsDimD );
         suppressMaxMinLimits( numUpDwn_ExtGpsDimA );
         suppressMaxMinLimits( numUpDwn_ExtGpsDimB );
         suppressMaxMinLimits( numUpDwn_ExtGpsDimC );
         suppressMaxMinLimits( numUpDwn_ExtGpsDimD );
         suppressMaxMinLimits( numUpDwn_ConvoyExtA );
         suppressMaxMinLimits( numUpDwn_ConvoyExtB );
         suppressMaxMinLimits( numUpDwn_ConvoyExtC );
         suppressMaxMinLimits( numUpDwn_ConvoyExtD );
         suppressMaxMinLimits( numUpDwn_ShipPlusConvoyLength );
         suppressMaxMinLimits( numUpDwn_ShipPlusConvoyBeam );
      }
      
      void suppressMaxMinLimits( NumericUpDown control )
      {
         control.Maximum = new decimal( 10000 );
         control.Minimum = new decimal( -10000 );
      }
      
      /// <summary>
      /// SOLAS layout: integer steps for the length, beam and antenna distance controls, and the
      /// convoy and validation groups both disabled and hidden.
      /// </summary>
      void switchDimensionsTabToSolasSettings()
      {
         dimensionsNumUpDownSolasConfig( numUpDwn_Length );
         dimensionsNumUpDownSolasConfig( numUpDwn_Beam );
         dimensionsNumUpDownSolasConfig( numUpDwn_IntGpsDimA );
         dimensionsNumUpDownSolasConfig( numUpDwn_IntGpsDimB );
         dimensionsNumUpDownSolasConfig( numUpDwn_IntGpsDimC );
         dimensionsNumUpDownSolasConfig( numUpDwn_IntGpsDimD );
         dimensionsNumUpDownSolasConfig( numUpDwn_ExtGpsDimA );
         dimensionsNumUpDownSolasConfig( numUpDwn_ExtGpsDimB );
         dimensionsNumUpDownSolasConfig( numUpDwn_ExtGpsDimC );
         dimensionsNumUpDownSolasConfig( numUpDwn_ExtGpsDimD );
         
         grpBox_ConvoyExtensions.Enabled = false;
         grpBox_ConvoyExtensions.Visible = false;
         
         grpBox_Validation.Enabled = false;
         grpBox_Validation.Visible = false;
      }
      
      /// <summary>
      /// Inland layout: 0.1 steps with one decimal place, and the convoy and validation groups
      /// shown and enabled again.
      /// </summary>
      void switchDimensionsTabToInlandSettings()
      {
         dimensionsNumUpDownInlandConfig( numUpDwn_Length );
         dimensionsNumUpDownInlandConfig( numUpDwn_Beam );
         dimensionsNumUpDownInlandConfig( numUpDwn_IntGpsDimA );
         dimensionsNumUpDownInlandConfig( numUpDwn_IntGpsDimB );
         dimensionsNumUpDownInlandConfig( numUpDwn_IntGpsDimC );
         dimensionsNumUpDownInlandConfig( numUpDwn_IntGpsDimD );
         dimensionsNumUpDownInlandConfig( numUpDwn_ExtGpsDimA );
         dimensionsNumUpDownInlandConfig( numUpDwn_ExtGpsDimB );
         dimensionsNumUpDownInlandConfig( numUpDwn_ExtGpsDimC );
         dimensionsNumUpDownInlandConfig( numUpDwn_ExtGpsDimD );
         
         grpBox_ConvoyExtensions.Enabled = true;
         grpBox_ConvoyExtensions.Visible = true;
         
         grpBox_Validation.Enabled = true;
         grpBox_Validation.Visible = true;
      }
      
      void dimensionsNumUpDownInlandConfig( NumericUpDown control )
      {
         control.Increment = new decimal( 0.1 );
         control.DecimalPlaces = 1;
      }
      
      void dimensionsNumUpDownSolasConfig( NumericUpDown control )
      {
         control.Increment = new decimal( 1 );
         control.DecimalPlaces = 0;
      }
      
      /// <summary>
      /// Each ValueChanged handler passes its own control to updateDimensionsControls, so if the
      /// derived values cannot be set, it is the control the user just changed that gets reset to
      /// zero.
      /// </summary>
      void numUpDwn_Length_ValueChanged( object sender, EventArgs e )
      {
         updateDimensionsControls( numUpDwn_Length );
      }
      
      /// <summary>
      /// On Leave, the control is nudged through redrawNumericUpDown first so its value and text
      /// are refreshed before the derived values are computed from it.
      /// </summary>
      void numUpDwn_Length_Leave( object sender, EventArgs e )
      {
         redrawNumericUpDown( numUpDwn_Length );
         updateDimensionsControls( numUpDwn_Length );
      }
      
      void numUpDwn_Beam_ValueChanged( object sender, EventArgs e )
      {
         updateDimensionsControls( numUpDwn_Beam );
      }
      
      void numUpDwn_Beam_Leave( object sender, EventArgs e )
      {
         redrawNumericUpDown( numUpDwn_Beam );
         updateDimensionsControls( numUpDwn_Beam );
      }
      
      void numUpDwn_IntGpsDimB_ValueChanged( object sender, EventArgs e )
      {
         updateDimensionsControls( numUpDwn_IntGpsDimB );
      }
      
      void numUpDwn_IntGpsDimB_Leave( object sender, EventArgs e )
      {
         redrawNumericUpDown( numUpDwn_IntGpsDimB );
         updateDimensionsControls( numUpDwn_IntGpsDimB );
      }
      
      void numUpDwn_ExtGpsDimB_ValueChanged( object sender, EventArgs e )
      {
         updateDimensionsControls( numUpDwn_ExtGpsDimB );
      }
      
      void numUpDwn_ExtGpsDimB_Leave( object sender, EventArgs e )
      {
         redrawNumericUpDown( numUpDwn_ExtGpsDimB );
         updateDimensionsControls( numUpDwn_ExtGpsDimB );
      }
      
      void numUpDwn_IntGpsDimC_ValueChanged( object sender, EventArgs e )
      {
         updateDimensionsControls( numUpDwn_IntGpsDimC );
      }
      
      void numUpDwn_IntGpsDimC_Leave( object sender, EventArgs e )
      {
         redrawNumericUpDown( numUpDwn_IntGpsDimC );
         updateDimensionsControls( numUpDwn_IntGpsDimC );
      }
      
      void numUpDwn_ExtGpsDimC_ValueChanged( object sender, EventArgs e )
      {
         updateDimensionsControls( numUpDwn_ExtGpsDimC );
      }
      
      void numUpDwn_ExtGpsDimC_Leave( object sender, EventArgs e )
      {
         redrawNumericUpDown( numUpDwn_ExtGpsDimC );
         updateDimensionsControls( numUpDwn_ExtGpsDimC );
      }
      
      void numUpDwn_ConvoyExtA_ValueChanged( object sender, EventArgs e )
      {
         updateDimensionsControls( numUpDwn_ConvoyExtA );
      }
      
      void numUpDwn_ConvoyExtA_Leave( object sender, EventArgs e )
      {
         redrawNumericUpDown( numUpDwn_ConvoyExtA );
         updateDimensionsControls( numUpDwn_ConvoyExtA );
      }
      
      void numUpDwn_ConvoyExtB_ValueChanged( object sender, EventArgs e )
      {
         updateDimensionsControls( numUpDwn_ConvoyExtB );
      }
      
      void numUpDwn_ConvoyExtB_Leave( object sender, EventArgs e )
      {
         redrawNumericUpDown( numUpDwn_ConvoyExtB );
         updateDimensionsControls( numUpDwn_ConvoyExtB );
      }
      
      void numUpDwn_ConvoyExtC_ValueChanged( object sender, EventArgs e )
      {
         updateDimensionsControls( numUpDwn_ConvoyExtC );
      }
      
      void numUpDwn_ConvoyExtC_Leave( object sender, EventArgs e )
      {
         redrawNumericUpDown( numUpDwn_ConvoyExtC );
         updateDimensionsControls( numUpDwn_ConvoyExtC );
      }
      
      void numUpDwn_ConvoyExtD_ValueChanged( object sender, EventArgs e )
      {
         updateDimensionsControls( numUpDwn_ConvoyExtD );
      }
      
      void numUpDwn_ConvoyExtD_Leave( object sender, EventArgs e )
      {
         redrawNumericUpDown( numUpDwn_ConvoyExtD );
         updateDimensionsControls( numUpDwn_ConvoyExtD );
      }
      
      /// <summary>
      /// Recomputes derived values when no particular control caused the change. A throwaway
      /// NumericUpDown takes the place of the trigger, so the reset in the error path changes
      /// nothing on the form.
      /// </summary>
      void updateDimensionsControls()
      {
         NumericUpDown dummy = new NumericUpDown();
         updateDimensionsControls( dummy );
      }
      
      /// <summary>
      /// Derives the dependent values from the primary ones. A = length - B and D = beam - C for
      /// both the internal and external antenna sets. For example, length 25 and internal B 5 give
      /// internal A 20. Convoy totals add the extensions to the ship: 25 + 10 + 5 gives a total
      /// length of 40.
      /// </summary>
      void updateDimensionsControls( NumericUpDown control )
      {
         try
         {
            // A result outside the target control's Minimum or Maximum makes NumericUpDown throw
            // ArgumentOutOfRangeException. Assignments before the failing one stay in place and
            // the rest are skipped.
            numUpDwn_IntGpsDimA.Value = numUpDwn_Length.Value - numUpDwn_IntGpsDimB.Value;
            numUpDwn_ExtGpsDimA.Value = numUpDwn_Length.Value - numUpDwn_ExtGpsDimB.Value;
            numUpDwn_IntGpsDimD.Value = numUpDwn_Beam.Value - numUpDwn_IntGpsDimC.Value;
            numUpDwn_ExtGpsDimD.Value = numUpDwn_Beam.Value - numUpDwn_ExtGpsDimC.Value;
            
            numUpDwn_ShipPlusConvoyLength.Value = numUpDwn_Length.Value + numUpDwn_ConvoyExtA.Value + numUpDwn_ConvoyExtB.Value;
            numUpDwn_ShipPlusConvoyBeam.Value = numUpDwn_Beam.Value + numUpDwn_ConvoyExtC.Value + numUpDwn_ConvoyExtD.Value;
            
            // Called here for its effect of colouring each checked control red or normal, so the
            // form's colours always follow the latest derived values.
            areDimensionsValid();
         }
         catch
         {
            MessageBox.Show( "Invalid data entered - input value reset to zero", "Invalid data" );
            // Resets only the triggering control. The other values keep what they were set to
            // before the exception.
            control.Value = new decimal( 0 );
         }
      }
      
      /// <summary>
      /// Chooses the limit set from the current system mode: SOLAS limits in SOLAS mode, inland
      /// limits otherwise.
      /// </summary>
      bool areDimensionsValid()
      {
         return (cMainModel.eMode.E_SOLAS == cMainModel.getSystemMode()) ? validateSolasDimensions() : validateInlandDimensions();
      }
      
      /// <summary>
      /// SOLAS limits are length 0 to 1022 and beam 0 to 126, plus the antenna distance limits.
      /// Every check is stored before combining, so all controls get coloured even when an earlier
      /// check fails.
      /// </summary>
      bool validateSolasDimensions()
      {
         bool valid;
         bool valintext;
         bool vallength;
         bool valbeam;
         
         valintext = validateInternalExternalDimensions();
         vallength = validate( numUpDwn_Length, new decimal( 0 ), new decimal( 1022 ) );
         valbeam = validate( numUpDwn_Beam, new decimal( 0 ),  new decimal( 126 ) );
         
         valid = valintext && vallength && valbeam;
         return valid;
      }
      
      /// <summary>
      /// Inland limits are tighter for the ship: length 0 to 800 and beam 0 to 100. Each convoy
      /// extension may be 0 to 800, and the ship-plus-convoy totals may be 0 to 800 in length and 0
      /// to 100 in beam.
      /// </summary>
      bool validateInlandDimensions()
      {
         bool valid;
         bool valintext;
         bool vallength;
         bool valbeam;
         bool valconextA;
         bool valconextB;
         bool valconextC;
         bool valconextD;
         bool valconlength;
         bool valconbeam;
         
         valintext = validateInternalExternalDimensions();
         vallength = validate( numUpDwn_Length, new decimal( 0 ), new decimal( 800 ) );
         valbeam = validate( numUpDwn_Beam, new decimal( 0 ), new decimal( 100 ) );
         
         valconextA = validate( numUpDwn_ConvoyExtA, new decimal( 0 ), new decimal( 800 ) );
         valconextB = validate( numUpDwn_ConvoyExtB, new decimal( 0 ), new decimal( 800 ) );
         valconextC = validate( numUpDwn_ConvoyExtC, new decimal( 0 ), new decimal( 800 ) );
         valconextD = validate( numUpDwn_ConvoyExtD, new decimal( 0 ), new decimal( 800 ) );
         
         valconlength = validate( numUpDwn_ShipPlusConvoyLength, new decimal( 0 ), new decimal( 800 ) );
         valconbeam = validate( numUpDwn_ShipPlusConvoyBeam, new decimal( 0 ), new decimal( 100 ) );
         
         valid =  valintext && vallength && valbeam && valconextA && valconextB
               && valconextC && valconextD && valconlength && valconbeam;
         return valid;
      }
      
      /// <summary>
      /// Checks all eight antenna distances for both the internal and external sets. A and B must
      /// be 0 to 511, and C and D 0 to 63. With length 600 and B 50, the derived A of 550 fails and
      /// turns red.
      /// </summary>
      bool validateInternalExternalDimensions()
      {
         bool valid;
         bool valintextA;
         bool valextextA;
         bool valintextB;
         bool valextextB;
         bool valintextC;
         bool valextextC;
         bool valintextD;
         bool valextextD;
         
         valintextA = validate( numUpDwn_IntGpsDimA, new decimal( 0 ), new decimal( 511 ) );
         valextextA = validate( numUpDwn_ExtGpsDimA, new decimal( 0 ), new decimal( 511 ) );
         valintextB = validate( numUpDwn_IntGpsDimB, new decimal( 0 ), new decimal( 511 ) );
         valextextB = validate( numUpDwn_ExtGpsDimB, new decimal( 0 ), new decimal( 511 ) );
         valintextC = validate( numUpDwn_IntGpsDimC, new decimal( 0 ), new decimal( 63 ) );
         valextextC = validate( numUpDwn_ExtGpsDimC, new decimal( 0 ), new decimal( 63 ) );
         valintextD = validate( numUpDwn_IntGpsDimD, new decimal( 0 ), new decimal( 63 ) );
         valextextD = validate( numUpDwn_ExtGpsDimD, new decimal( 0 ), new decimal( 63 ) );
         
         valid = valintextA && valextextA && valintextB && valextextB && valintextC && valextextC && valintextD && valextextD;
         return valid;
      }
      
      /// <summary>
      /// Bounds are inclusive at both ends. A valid control gets the normal background for its
      /// enabled state, and an invalid one gets light_red.
      /// </summary>
      bool validate( NumericUpDown control, decimal min, decimal max )
      {
         bool valid;
         valid = (control.Value >= min) && (control.Value <= max);
         Color normalColour = ((control.Enabled) ? SystemColors.Window : SystemColors.Control );
         control.BackColor = valid ? normalColour : light_red;
         return valid;
      }
      
      /// <summary>
      /// Steps the value up and then down, which returns to the same value while making the control
      /// update its value and displayed text. At Maximum the order is reversed: an Up step would be
      /// clamped, and the following Down would leave the value one increment lower.
      /// </summary>
      void redrawNumericUpDown( NumericUpDown control )
      {
         if( control.Value != control.Maximum )
         {
            control.UpButton();
            control.DownButton();
         }
         else
         {
            control.DownButton();
            control.UpButton();
         }
      }
   }
}
