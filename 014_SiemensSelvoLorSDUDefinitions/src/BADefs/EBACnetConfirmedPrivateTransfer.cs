// EBACnetConfirmedPrivateTransfer

namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
  /// <summary>
  /// Defintion of BACnet Service 18 ConfirmedPrivateTransferRequest.
  /// This enumeration enumerates all BACnet service indices for
  /// which the BACnet service 18 ConfirmedPrivateTransferRequest can be used.
  /// </summary>
  public enum EBACnetConfirmedPrivateTransfer : uint
  {
    /// <summary>
    /// See BACnet Application Specifications, 21.7.1: To establish a virtual S7 connection from non-S7 Node.
    /// </summary>
    S7TConnect                    = 0x50,   /* 80  */
    /// <summary>
    /// See BACnet Application Specifications, 21.7.2: To release a virtual S7 connection from non-S7 Node.
    /// </summary>
    S7TDisconnect                 = 0x51,   /* 81  */
    /// <summary>
    /// See BACnet Application Specifications, 21.7.3: To transfer data over a virtual S7 connection.
    /// </summary>
    S7TData                       = 0x52,   /* 82  */
    /// <summary>
    /// See BACnet Application Specifications, 21.7.4: To indicate non-S7 Node is no longer using the virtual S7 connection.
    /// </summary>
    S7TIdle                       = 0x53,   /* 83  */
    /// <summary>
    /// See BACnet Application Specifications, 21.7.5: life check PX-Simulator to S7.
    /// </summary>
    PXLifeCheck                   = 0x5B,   /* 91  */
    /// <summary>
    /// See BACnet Application Specifications, 21.7.6: Apogee downloading.
    /// </summary>
    A7Download                    = 0x5F,   /* 95  */
    /// <summary>
    /// See BACnet Application Specifications, 21.7.7: PX local operation in installation mode.
    /// </summary>
    PXRemoteLocalOperationIndication     = 0x60,   /* 96  */

    /// <summary>
    /// See BACnet Application Specifications, 15.13.2.
    /// </summary>
    AutoDiscoveryService           = 0x100,  /* 256 */
    /// <summary>
    /// See BACnet Application Specifications, 15.13.3.
    /// </summary>
    DeviceConfigurationService     = 0x101,  /* 257 */

    /// <summary>
    /// See BACnet Application Specifications, D.11.6.
    /// </summary>
    S1Sps7Tunnel                   = 0x200,  /* 512 */
    /// <summary>
    /// 0x201 = 513 decimal. These numbers travel as the service number of the request, so existing
    /// values must not be changed or reused.
    /// </summary>
    S1ObjectCOV                    = 0x201,

    /// <summary>
    /// See BACnet Application Specifications, D.11.9.
    /// </summary>
    S1GroupingCommunication        = 0x202,  /* 514 */

    /// <summary>
    /// See BACnet Application Specifications, D.12.5.
    /// </summary>
    S1FwTestUpdateService          = 0x203,  /* 515 */
    /// <summary>
    /// This member has no summary of its own. Together with the next two it follows the D.12.5
    /// group: 0x204..0x206 = 516..518.
    /// </summary>
    S1FwTestCOVOperation           = 0x204,  /* 516 */
    /// <summary>
    /// The value must stay unique. The enum does not enforce uniqueness, so a duplicate value would
    /// compile silently and make two names map to the same service.
    /// </summary>
    S1FwTestCPTRegistration        = 0x205,  /* 517 */
    /// <summary>
    /// The next member jumps to 0x207. 0x20B is skipped further down, so a gap in the numbering is
    /// not free for reuse unless that number is confirmed unassigned.
    /// </summary>
    S1FwTestGODMode                = 0x206,  /* 518 */

    /// <summary>
    /// See BACnet Application Specifications, D.11.17.
    /// </summary>
    S1SupportedServices            = 0x207,  /* 519 */
    /// <summary>
    /// This member and the next carry no summary and sit with S1SupportedServices under D.11.17, as
    /// 0x208 = 520 and 0x209 = 521.
    /// </summary>
    S1ElementalServices            = 0x208,  /* 520 */
    /// <summary>
    /// 0x209 = 521. The hex value is what counts; the decimal comment must be kept in step if the
    /// value is ever edited.
    /// </summary>
    S1FwupgradeServices            = 0x209,  /* 521 */

    /// <summary>
    /// See BACnet Application Specifications, D.11.16.
    /// </summary>
    S1BLMessagingRouter            = 0x20A,  /* 522 */

    /// <summary>
    /// See BACnet Application Specifications, D.12.6.
    /// </summary>
    S1FwTestSemanticTag            = 0x20C,  /* 524 */

    /// <summary>
    /// See BACnet Application Specifications, D.11.15.
    /// </summary>
    S1DeviceDataAccess             = 0x20D,  /* 525 */

    /// <summary>
    /// See BACnet Application Specifications, D.11.18.
    /// </summary>
    S1SemanticTagNavigation        = 0x20E,  /* 526 */

    /// <summary>
    /// See BACnet Application Specifications, D.11.8.
    /// </summary>
    S1FileService                  = 0x20F,  /* 527 */

    /// <summary>
    /// See BACnet Application Specifications, D.13.3.
    /// </summary>
    S1H1ConfigService              = 0x210,  /* 528 */

    /// <summary>
    /// See BACnet Application Specifications, D.13.2.
    /// </summary>
    S1H1UserAccessService          = 0x211,  /* 529 */

    /// <summary>
    /// See BACnet Application Specifications, D.11.9.
    /// </summary>
    S1GroupingCommunicationBnEncoded = 0x212,  /* 530 */

    /// <summary>
    /// See BACnet Application Specifications, D.13.4.
    /// </summary>
    S1H1LoadService                = 0x215,  /* 533 */

    /// <summary>
    /// See BACnet Application Specifications, D.13.5.
    /// </summary>
    S1H1DebugService               = 0x216,  /* 534 */

    /// <summary>
    /// Special text field for undefined cause, or means any, or dummy value
    /// </summary>
    AnyOrDummyValue = 0xFFFF
  }
}
