-- Schema of the database the code calls POSDB. Create the database first, quoted so the
-- name keeps its case (the connection string says Database=POSDB):  CREATE DATABASE "POSDB";
-- Names are deliberately unquoted (the code never quotes identifiers). Types follow how the code reads/writes;
-- serial = the code relies on a generated id. No keys, defaults or constraints beyond that.

CREATE TABLE CHEFSCREEN (
    SCREEN_ID         serial,
    SCREEN_NAME       text,
    WORKSTATION_NAME  text,
    LICENSE_KEY       text,
    LICENSE_TELEPHONE text,
    STATUS            smallint
);

CREATE TABLE COLLECTION_TIMING (
    TIME_ID        integer,
    COLLECTION_DAY text,
    STARTTIME_1    time,
    CLOSETIME_1    time,
    STARTTIME_2    time,
    CLOSETIME_2    time
);

CREATE TABLE CONTACTS (
    CONTACT_ID          serial,
    CONTACT_NAME        text,
    CONTACT_ORDERNUMBER integer,
    ADDRESS             text,
    TELEPHONE_1         text,
    TELEPHONE_2         text,
    TELEPHONE_3         text,
    NOTES               text
);

CREATE TABLE CUSTOMERS (
    CUSTOMER_ID          serial,
    TELEPHONE_NO         text,
    ADDRESS              text,
    COMMENTS             text,
    ATOZ_CODE            text,
    MEMBER               smallint,
    POST_CODE            text,
    FIRST_NAME           text,
    SURNAME              text,
    TITLE                text,
    DATE_JOINED          timestamp,
    CUSTOMER_NAME        text,
    CITY                 text,
    POST_CODE_DISTRICT   text,
    POST_CODE_SECTOR     text,
    POST_CODE_SUB_SECTOR text,
    ON_STOP              smallint,
    NUMBER_OF_POINTS     integer,
    LAST_POINT           smallint,
    LAST_ORDER_DATE      timestamp,
    DISTANCE             numeric,
    DELIVERY_CHARGE      numeric,
    MAP_FILE_NAME        text,
    TELEPHONE_NO2        text,
    TELEPHONE_NO3        text,
    SEARCH_ADDRESS       text,
    TRIMED_POSTCODE      text,
    EMAIL_ADDRESS        text,
    ADDITIONAL_INFO      text,
    NO_MESSAGES          smallint,
    CUSTOM1              text,
    CUSTOM2              text,
    CUSTOM3              text,
    HOAX                 integer,
    DOB                  text,
    FLATNO               text,
    GRE                  text,
    GRN                  text,
    FULL_ADDRESS         text,
    PARTNER_ID           integer
);

CREATE TABLE CUSTOMER_ADDRESSES (
    ADDRESS_ID           serial,
    ADDRESS              text,
    CUSTOMER_ID          integer,
    CITY                 text,
    POST_CODE            text,
    POST_CODE_DISTRICT   text,
    POST_CODE_SECTOR     text,
    POST_CODE_SUB_SECTOR text,
    DISTANCE             numeric,
    DELIVERY_CHARGE      numeric,
    DEFAUL_ADDRESS       integer,
    FLATNO               text,
    GRE                  text,
    GRN                  text,
    FULL_ADDRESS         text
);

CREATE TABLE DELIVERY_CHARGES (
    DEL_CHARGE_ID     serial,
    DELIVERY_MILES    numeric,
    DEL_CHARGE        numeric,
    DELIVERY_AREA     text,
    DELIVERY_POSTCODE text,
    INC_SECTOR        integer
);

CREATE TABLE DELIVERY_TIMING (
    TIME_ID      integer,
    DELIVERY_DAY text,
    STARTTIME_1  time,
    CLOSETIME_1  time,
    STARTTIME_2  time,
    CLOSETIME_2  time
);

CREATE TABLE DOCUMENTS (
    DOCUMENT_ID     serial,
    DOCUMENT_NAME   text,
    DOCSORT         integer,
    DOC_FILE_NAME   text,
    DEFAULT_PRINTER text
);

CREATE TABLE EATIN_TABLES (
    EATIN_TABLES_ID serial,
    TABLE_NAME      text,
    XPOS            integer,
    YPOS            integer,
    WIDTH           integer,
    HEIGHT          integer,
    TABLE_SHAPE     text,
    TABLE_IMAGE     text,
    TABLE_STATUS    integer,
    TABLE_SEATS     integer,
    TABLE_COLOR     text,
    IS_LOCKED       integer,
    IS_ACTIVE       integer,
    MERGED          integer,
    MERGED_WITH     text,
    AREA_ID         integer,
    TABLE_POSITION  integer
);

CREATE TABLE EMAIL_TEMPLATES (
    TEMPLATE_ID   serial,
    TITLE         text,
    TEMPLATE_DESC text
);

CREATE TABLE EMPLOYEE (
    EMPLOYEE_ID            serial,
    EMPLOYEE_NAME          text,
    IS_DRIVER              smallint,
    TELEPHONE_1            text,
    TELEPHONE_2            text,
    IS_ACTIVE              smallint,
    FLOAT_AMOUNT           numeric,
    IS_USER                smallint,
    USER_PASSWORD          text,
    RUN_SETUP              smallint,
    DRIVER_PAYMANT         smallint,
    DRIVER_FLOAT           smallint,
    RUN_TAKINGS            smallint,
    CANCEL_ORDERS          smallint,
    EDIT_ORDERS            smallint,
    OPEN_TILL              smallint,
    PRICE_CHANGE           smallint,
    RUN_TIDY_UP            smallint,
    PP_DISCOUNT            smallint,
    PP_DRIVER_ANAL         smallint,
    PP_LINE_CHANGE         smallint,
    PP_EXPORT_DATA         smallint,
    HOURLY_RATE            numeric,
    PP_TIMESHEET           smallint,
    PP_MANAGEMENT          smallint,
    EMPLOYEE_ORDERNUMBER   integer,
    DEFAULT_USER           smallint,
    PP_EDIT_CUSTOMER       smallint,
    PP_DELETE_CUSTOMER     smallint,
    PP_REFUND_ORDER        smallint,
    PAY_TO_TILL            smallint,
    CHANGE_BASKET_ITEM     smallint,
    CHANGE_SERVICE_CHARGES smallint
);

CREATE TABLE EXPENSES_SECTIONS (
    EXPENSES_ID    serial,
    EXPENSES_DESC  text,
    EXPENSES_ORDER integer
);

CREATE TABLE EXPENSES_TBL (
    EXP_ID      serial,
    EXPENSES_ID integer,
    EXP_VALUE   numeric,
    EXP_DATE    timestamp,
    EXP_NOTE    text,
    USER_ID     integer,
    TRANS_TYPE  smallint,
    ISUPLOADED  smallint
);

CREATE TABLE KITCHEN_MESSAGES (
    MESSAGE_ID    serial,
    MESSAGE_TITLE text,
    REMARKS       text
);

CREATE TABLE MESSAGE_TEMPLATES (
    TEMPLATE_ID   serial,
    TITLE         text,
    TEMPLATE_DESC text
);

CREATE TABLE OPEN_TILL (
    OPEN_TILL_ID serial,
    OPENING_DATE timestamp,
    OPENED_BY    text
);

CREATE TABLE ORDER_HEADER (
    ORDER_ID             integer,
    CUSTOMER_ID          integer,
    ORDER_DATE           timestamp,
    TOTAL                numeric,
    DRIVER_ID            integer,
    ORDER_TYPE           text,
    ORDER_COMPLETED      smallint,
    MONEY_TAKEN          numeric,
    ORDER_NO             integer,
    CHANGE_BACK          numeric,
    IS_DELETED           smallint,
    TILL_ID              integer,
    ORDER_CANCELED       smallint,
    ADDRESS_ID           integer,
    CALL_FILE_NAME       text,
    USER_ID              integer,
    TABLE_ID             integer,
    PAID                 integer,
    EATIN_ORDER_GROUP    smallint,
    ORDER_FINISH_TIME    time,
    ORDER_DURATION       text,
    FUTURE_ORDER         text,
    CANCELED_REASON      text,
    CUSTOMER_NAME        text,
    CUST_TELEPHONE       text,
    ORDER_EDITED         smallint,
    EDITED_VALUE         numeric,
    PAYMENT_METHOD       text,
    SURCHARGE            numeric,
    DELIVERY_CHARGE      numeric,
    NETT_VALUE           numeric,
    DISC_VALUE           numeric,
    DISC_REASON          text,
    SHIFT_NO             smallint,
    KITCHEN_DONE         smallint,
    EDITED_MSG           text,
    TRANS_TYPE           smallint,
    WS_ID                integer,
    SERVICE_CHARGE       numeric,
    PAY_METHOD_ID        integer,
    TOTAL_GUESTS         integer,
    ORDER_REFUNDED       smallint,
    REFUND_AMOUNT        numeric,
    REFUND_REASON        text,
    DELIVERY_GROUP_NO    integer,
    SERVICE_CHARGES_PAID numeric,
    FLAG                 smallint,
    ORDER_NOTES          text,
    WEBORDER_ID          bigint,
    ORDER_STATUS         text,
    HIDDEN_DISCOUNT      numeric,
    WEB_ORDER_NUMBER     text,
    WEBSITE_VENDOR       text,
    ZREPORT_TAKEN        smallint,
    TIP_AMOUNT           numeric,
    ISCASHEDUP           smallint,
    ISUPLOADED           smallint,
    WORKSTATIONNAME      text,
    USERNAME             text,
    PAYMENTMETHODNAME    text,
    DRIVERNAME           text,
    ORDERUNIQUEID        text,
    CARD_TAKEN           numeric,
    CASH_TAKEN           numeric,
    VAT_CHARGE           numeric
);

CREATE TABLE PAY_METHOD_TYPES (
    PAYID        serial,
    PAY_DESC     text,
    PAY_TYPE     smallint,
    IS_CUSTOM    smallint,
    PAY_ORDER    integer,
    PAY_CHARGE   numeric,
    RECEIPT_TEXT text,
    PARTNER_ID   integer
);

CREATE TABLE PHONECALLHISTORY (
    CALL_ID      serial,
    PHONE_NUMBER text,
    LINE_NUMBER  integer,
    CALL_TIME    timestamp,
    CALL_STATUS  text,
    CUSTOMER_ID  integer
);

CREATE TABLE POSTCODES (
    PCD text,
    PTN text,
    GRE text,
    GRN text
);

CREATE TABLE POSTCODE_RANGE (
    POSTCODE_ID   integer,
    POSTCODE_DESC text,
    REMARKS       text
);

CREATE TABLE REPORT_SECTIONS (
    SECTION_ID    serial,
    SECTION_DESC  text,
    SECTION_ORDER integer
);

CREATE TABLE SETTINGS (
    USER_ID                   integer,
    COMPANY_NAME              text,
    COMPANY_ADDRESS           text,
    COMPANY_TEL1              text,
    COMPANY_TEL2              text,
    PC_PREMS_LEVEL            smallint,
    RESET_ORDER_NO_DAILY      smallint,
    DATE_ORDER_NO_RESET       timestamp,
    SUPER_PW                  text,
    MANAGER_PW                text,
    PP_REC_MONEY_BTN          smallint,
    PP_DRIVER_SCREEN_BTN      smallint,
    OPTIONS_BUTTON_FS         smallint,
    OPTIONS_BUTTON_COLOUR     text,
    CALC_CHANGE               smallint,
    POST_CODE                 text,
    SPEND_OVER1               numeric,
    SPEND_OVER1_DESC          text,
    SPEND_OVER2               numeric,
    SPEND_OVER2_DESC          text,
    EXC_SPECIAL_OFFER         smallint,
    CITY                      text,
    INC_HALF_OPTION           smallint,
    SOURCEGRE                 text,
    SOURCEGRN                 text,
    DELIVERY_RADIUS           smallint,
    MINORDERMSG               text,
    MINORDERVALUE             numeric,
    FREE_DEL_LINE             text,
    DIGIT_ALL_NO              text,
    AREA_CODE                 text,
    DEFAULT_POSTCODE          text,
    PP_TAKINGS                smallint,
    REFRESH_ORDERS            smallint,
    DELIVERY_CHARGE           numeric,
    USE_TABLES                smallint,
    USER_LOGIN                smallint,
    HANADH_PREC               numeric,
    STORE_POINTS              smallint,
    RESET_POINTS_ON           smallint,
    PP_CANCEL_ORDER           smallint,
    OLD_SIZING                smallint,
    PP_EDIT_ORDER             smallint,
    DISPLAY_PRE_ORDERS        smallint,
    START_TIME                time,
    COL_OPEN_TILL             smallint,
    VIRSION_NO                text,
    REINTER_DELIVERY_MSG      text,
    REINTER_DELIVERY          text,
    USE_MEMBER_SCHEME         smallint,
    MEMBER_DISCOUNT           smallint,
    OUR_POSTCODE              smallint,
    ORDER_QUEUE               smallint,
    FINISH_TIME               time,
    OPTIONS_POPUP             smallint,
    NC_AUTO_POPUP             smallint,
    DEFAULT_DISCOUNT          numeric,
    SAVE_CANCELED_ORDERS      smallint,
    SAVE_CANCELED_REASON      smallint,
    DEFAULT_REASONS           text,
    SORT_BY_CAT_POS           smallint,
    ASK_NAME_COL              smallint,
    USE_QUICK_SEARCH          smallint,
    YES_PREFIX                text,
    NO_PREFIX                 text,
    FO_PRINT_TIME             smallint,
    ONE_CLICK_TIDY_UP         smallint,
    TRACK_STOCK               smallint,
    USE_PAY_METHOD            smallint,
    SUR_CHARGE                numeric,
    DEL_ON_AREA               smallint,
    DEL_ON_MILES              smallint,
    RESET_ORDER_IDS           smallint,
    CHARGEPERMILE             numeric,
    UP_TO_MIN_ORDER           smallint,
    SURCHARGE_AMOUNT          numeric,
    PRINT_ITEM_LABELS         smallint,
    SAME_LINE_OPTIONS         smallint,
    DISCOUNT_REASON           text,
    PP_DISCOUNT               smallint,
    PP_DRIVER_ANAL            smallint,
    PP_LINE_CHANGE            smallint,
    PP_EXPORT_DATA            smallint,
    ORDER_AGE                 smallint,
    ORDER_COLOUR              text,
    NUMBER_SHIFTS             smallint,
    OPEN_TILL_END_SHIFT       smallint,
    AUTO_START_SHIFT          smallint,
    CHARGE_DISTANCE           numeric,
    ASK_NAME_TW               smallint,
    TW_DEF_PAY_METHOD         text,
    COL_DEF_PAY_METHOD        text,
    DEL_DEF_PAY_METHOD        text,
    EAT_IN_DEF_PAY_METHOD     text,
    SERVICE_CHARGE            numeric,
    CASH_PAYMENT_PERC         numeric,
    PP_TIMESHEET              smallint,
    SAVE_COL_CUST             smallint,
    POPUP_DERESSING           smallint,
    PP_MANAGEMENT             smallint,
    DISABLE_ORD_STATUS        smallint,
    DELIVERY_DESC             text,
    COLLECTION_DESC           text,
    TAKEAWAY_DESC             text,
    EATIN_DESC                text,
    INTERNET_DESC             text,
    NET_COL_DESC              text,
    DEL_CHARGE_TYPE           smallint,
    DEL_CHARGE_UP_TO_MINIMUM  smallint,
    NO_FREE_DELIVERY          smallint,
    MILEAGE_OPTIONS           smallint,
    EXTRA_MILEAGE_PERC        smallint,
    EXC_SC_DISC               smallint,
    USE_SOLID_COLOR           smallint,
    TEXT_MSG_USERNAME         text,
    TEXT_MSG_PW               text,
    TEXT_MSG_URL              text,
    AZGRIDNORTH               integer,
    ATGRIDEAST                integer,
    CAT_PANEL_SIZE            smallint,
    ITCOMPANY_NAME            text,
    ITCOMPANY_MOBILE          text,
    ITCOMPANY_TEL             text,
    ITCOMPANY_WEBADDRESS      text,
    ITCOMPANY_EMAIL           text,
    FORM_IMAGE                bytea,
    YES_PREFIXES_SEPARATE     smallint,
    YES_PREFIXES_SINGLE       smallint,
    NO_PREFIXES_SEPARATE      smallint,
    NO_PREFIXES_SINGLE        smallint,
    ALL_PREFIXES_SINGLE       smallint,
    COMPANY2_NAME             text,
    COMPANY2_TEL1             text,
    COMPANY2_TEL2             text,
    COMPANY2_ADDRESS          text,
    COMPANY2_POSTCODE         text,
    COMPANY2_VAT              text,
    COMPANY2_CITY             text,
    COMPANY_VAT               text,
    ADDITIONCOMPINFO          smallint,
    COMPANY_DEFAULT           smallint,
    LEAVEORDER_Q              integer,
    DISPLAY_ORDERLAST         integer,
    ORDERQ_COLOUR             text,
    LEAVEORDERQ_DRIVER        integer,
    DISPLAYORDERLAST_DRIVER   integer,
    KEEP_BOOKTABLE            integer,
    POP_COLLECTION_ALERT      integer,
    POP_DELIVERY_ALERT        integer,
    POPUP_MSG                 text,
    DEFSTYLEPRICE             numeric,
    ORDERSTARTNO              integer,
    NOTELLINES                integer,
    CUSTOM1                   text,
    CUSTOM2                   text,
    CUSTOM3                   text,
    CUSTOM4                   text,
    CUSTOM5                   text,
    RELOGINAFTERORDER         smallint,
    DRESSINGMETHODTYPE        integer,
    DRESSINGMETHODVALUE       numeric,
    SPEICIALOFFERPOSITION     integer,
    COMPANY_ADDRESS_LINE2     text,
    COMPANY2_ADDRESS_LINE2    text,
    ASKMOREMENU               integer,
    PP_EDITCUSTOMER           smallint,
    PP_DELETECUSTOMER         smallint,
    FORCE_RELOGIN             smallint,
    PP_DRIVER_PAYMENT_BTN     smallint,
    AREA_CODE2                text,
    AREA_CODE3                text,
    AREA_CODE4                text,
    CHECK_TEL_DIGITS          smallint,
    FORCE_CUSTOMER_DETAIL     smallint,
    GRID_SCALE                double precision,
    PP_REFUND_ORDER           smallint,
    FORCE_PAYMENT             smallint,
    ZREPORTPROGRESS           smallint,
    PROMPT_DELIVERY_CHARGES   smallint,
    AUTO_DETECT_OFFERS        smallint,
    PROMPT_FOR_OFFER          smallint,
    SPLIT_SERVICE_CHARGES     smallint,
    PROMPT_SAVE_ZREPORT       smallint,
    TEXT_MSG_SENDER           text,
    GROUP_RECEIPT_ITEMS       smallint,
    CALCULATE_DIRECT_DISTANCE smallint,
    FLAG_ORDERS               smallint,
    RESET_ORDER_AFTERZ        smallint,
    YES_PREFIX_SL             text,
    NO_PREFIX_SL              text,
    ROUND_DELIVERY_ORDER      smallint,
    ROUND_COLLECTION_ORDER    smallint,
    ROUND_TAKEAWAY_ORDER      smallint,
    ROUND_EATIN_ORDER         smallint,
    PP_CHANGEPRICE            smallint,
    PROMPT_FOR_GUESTS         smallint,
    AUTO_CLEAR_TABLE          smallint,
    DISABLE_GENERAL_ITEM      smallint,
    DISTANCE_MATRIX_API       text,
    POSTCODE_API_URL          text,
    LOGO_PATH                 text,
    PP_GENERALITEM            smallint,
    USE_DISTANCE_MATRIX       smallint,
    USE_LOGO                  smallint
);

CREATE TABLE STOCK (
    STOCK_ID          serial,
    STOCK_NAME        text,
    STOCK_ACTIVE      smallint,
    REORDER_LEVEL     integer,
    REORDER_QTY       integer,
    SUPPLIER_CODE     text,
    MEASURE_TYPE      text,
    STOCK_ORDERNUMBER text,
    STOCK_QTY         integer
);

CREATE TABLE TABLES_AREA (
    TABLES_AREA_ID  serial,
    AREA_NAME       text,
    AREA_SORTNUMBER integer,
    MAP_FILE_NAME   text
);

CREATE TABLE TBLCANCELREASONS (
    REASON_ID   serial,
    REASON_DESC text
);

CREATE TABLE TBLMAINMENUACTIVEMENU (
    MMAMNUMBER serial,
    MMNUMBER   integer,
    MMAMITEMS  text
);

CREATE TABLE TBLMAINMENUS (
    MMNUMBER           serial,
    MMNAME             text,
    MMACTIVE           smallint,
    MMORDER            integer,
    MMCOLOUR           text,
    MMSECONDLANG       text,
    MMHIDE             smallint,
    BUTTONWIDTH        integer,
    BUTTONHEIGHT       integer,
    BUTTONCORNER       integer,
    BUTTONCOLOR1       text,
    BUTTONCOLOR2       text,
    BUTTONCOLOR3       text,
    BUTTONFONTSIZE     integer,
    DEFAULT_ORDER_TYPE text,
    INC_DELIVERY       smallint,
    INC_COLLECTION     smallint,
    INC_TAKEAWAY       smallint,
    INC_EATIN          smallint
);

CREATE TABLE TBLMENU (
    MENUNUMBER        serial,
    NAME              text,
    DESCRIPTION       text,
    TYPENUMBER        smallint,
    TOPPING           smallint,
    MENUORDER         integer,
    MENUCOLOUR        text,
    TOPPINGDETAILS    text,
    MENUSECONDLANG    text,
    MENUQUICKFIND     text,
    MMKITCHENPRINTER  integer,
    MMREPORTSECTION   integer,
    MMFOODDRINK       integer,
    MMVATSETTINGS     integer,
    PRINTLABEL        smallint,
    HIDE              smallint,
    MMPRINTFIRST      integer,
    MENUPICTURE       text,
    BUTTONWIDTH       integer,
    BUTTONHEIGHT      integer,
    BUTTONCORNER      integer,
    BUTTONCOLOR1      text,
    BUTTONCOLOR2      text,
    BUTTONCOLOR3      text,
    BUTTONFONTSIZE    integer,
    MENULABELPRINTER  integer,
    KITCHEN_SCREEN    integer,
    REMARKS           text,
    KITCHEN_PRINTER_2 integer,
    KITCHEN_PRINTER_3 integer,
    KITCHEN_PRINTER_4 integer,
    MMVAT_SETTINGS_ID integer,
    VAT_AMOUNT        numeric
);

CREATE TABLE TBLMENUACTIVETOPPING (
    MATNUMBER  serial,
    MENUNUMBER integer,
    MATITEMS   text
);

CREATE TABLE TBLMENUACTIVETOPPINGCAT (
    MATCNUMBER serial,
    MENUNUMBER integer,
    MATCITEMS  integer
);

CREATE TABLE TBLMENUSTOCK (
    MENUSTOCKNUMBER serial,
    MENUNUMBER      integer,
    STOCK_ID        integer,
    MEASURE_VALUE   numeric
);

CREATE TABLE TBLMENUTYPE (
    TYPENUMBER        serial,
    TYPENAME          text,
    TYPEORDER         integer,
    MMNUMBER          integer,
    TOPPING           smallint,
    TYPECOLOUR        text,
    TYPESECONDLANG    text,
    MMKITCHENPRINTER  integer,
    MMREPORTSECTION   integer,
    MMFOODDRINK       integer,
    MMVATSETTINGS     integer,
    YESNODRESSING     smallint,
    INC_HALF_OPTION   smallint,
    TYPEBUTTONWIDTH   integer,
    TYPEBUTTONHEIGHT  integer,
    TYPEBUTTONCORNER  integer,
    TYPEBUTTONCOLOR1  text,
    TYPEBUTTONCOLOR2  text,
    TYPEBUTTONCOLOR3  text,
    BUTTONFONTSIZE    integer,
    MMLABELPRINTER    integer,
    KITCHEN_SCREEN    integer,
    DESCRIPTION       text,
    FOR_WEB           smallint,
    KITCHEN_PRINTER_2 integer,
    KITCHEN_PRINTER_3 integer,
    KITCHEN_PRINTER_4 integer
);

CREATE TABLE TBLMODEL (
    MODELNUMBER     serial,
    MODELNAME       text,
    MODELORDER      integer,
    MODELDESC       text,
    MODELCOLOUR     text,
    MODELSECONDLANG text,
    BUTTONWIDTH     integer,
    BUTTONHEIGHT    integer,
    BUTTONCORNER    integer,
    BUTTONCOLOR1    text,
    BUTTONCOLOR2    text,
    BUTTONCOLOR3    text,
    BUTTONFONTSIZE  integer
);

CREATE TABLE TBLORDERDETAILGROUPED (
    ORDDETAILSNUMBER      serial,
    ORDER_HEADER_ID       integer,
    ORDERDETAILSQTY       integer,
    ORDDETAILSDESCRIPTION text,
    ORDDETAILSPRICE       numeric,
    TYPENUMBER            integer,
    PRINTORDER            integer,
    PRINTER_NO            smallint,
    KITCHEN_DONE          smallint,
    KITCHEN_SCREEN        smallint,
    KITCHEN_PRINTER_2     integer,
    KITCHEN_PRINTER_3     integer,
    KITCHEN_PRINTER_4     integer
);

CREATE TABLE TBLORDERDETAILS (
    ORDDETAILSNUMBER      serial,
    ORDER_HEADER_ID       integer,
    ORDERDETAILSQTY       integer,
    ORDDETAILSCODE        text,
    ORDDETAILSDESCRIPTION text,
    ORDDETAILSPRICE       numeric,
    ORDDETAILSNOTE        text,
    ORDDETAILSNOOFITEMS   text,
    ORDDETAILSORDER       integer,
    IS_COMPLETED          integer,
    USER_NAME             text,
    USERID                integer,
    ORDDETAILSTYPE        integer,
    ORDDETAILSITEMID      integer,
    ORDDETAILSITEMSIZEID  integer,
    SECONDLANGDESC        text,
    PRINTER_NO            smallint,
    GROUP_NO              integer,
    PAID                  smallint,
    QUICK_FIND_NO         text,
    LABEL_PRINTER_NO      smallint,
    KITCHEN_DONE          smallint,
    KITCHEN_SCREEN        smallint,
    KITCHEN_PRINTER_2     integer,
    KITCHEN_PRINTER_3     integer,
    KITCHEN_PRINTER_4     integer,
    DELIVERY_PRICE        numeric,
    TAKEAWAY_PRICE        numeric,
    EATIN_PRICE           numeric,
    VATABLE               smallint,
    ITEM_CATEGORY_NAME    text,
    FOOD_GROUP_NAME       text,
    ITEMDRESSING          text,
    ITEMNAME              text,
    VAT_AMOUNT            numeric
);

CREATE TABLE TBLORDER_GROUP (
    GROUP_ID   integer,
    GROUP_NAME text
);

CREATE TABLE TBLPRICE (
    PRICENUMBER    serial,
    MENUNUMBER     integer,
    SIZENUMBER     smallint,
    MODELNUMBER    smallint,
    STYLENUMBER    integer,
    PRICE          numeric,
    TAKEAWAY_PRICE numeric,
    EATIN_PRICE    numeric
);

CREATE TABLE TBLSIZE (
    SIZENUMBER     serial,
    SIZENAME       text,
    SIZEACTIVE     smallint,
    SIZEORDER      integer,
    SIZEDESC       text,
    SIZECOLOUR     text,
    SIZESECONDLANG text,
    DEFPRICE       numeric,
    BUTTONWIDTH    integer,
    BUTTONHEIGHT   integer,
    BUTTONCORNER   integer,
    BUTTONCOLOR1   text,
    BUTTONCOLOR2   text,
    BUTTONCOLOR3   text,
    BUTTONFONTSIZE integer
);

CREATE TABLE TBLSPECIALOFFER (
    SPECIALOFFERNUMBER        serial,
    SPECIALOFFERNAME          text,
    SPECIALOFFERORDER         integer,
    SPECIALOFFERPRICE         numeric,
    SPECIALOFFERTYPE          smallint,
    SPECIALOFFERDELIVERY      smallint,
    SPECIALOFFERTAKEAWAY      smallint,
    SPECIALOFFEREATINSIDE     smallint,
    SPECIALOFFERDAYS          text,
    SPECIALOFFERHOURSSTATUS   smallint,
    SPECIALOFFERHOURSFRM      text,
    SPECIALOFFERHOURSTO       text,
    SPECIALOFFERDATESTATUS    smallint,
    SPECIALOFFERDATEFRM       text,
    SPECIALOFFERDATETO        text,
    SPECIALOFFERMENUTYPE      integer,
    SPECIALOFFERCOLLECTION    smallint,
    SPECIALOFFERLABELPRINT    smallint,
    SPECIALOFFERCOLOR         text,
    SPECIALOFFERDISCOUNTTYPE  integer,
    SPECIALOFFERDISCOUNTVALUE numeric,
    OFFERBUTTONWIDTH          integer,
    OFFERBUTTONHEIGHT         integer,
    OFFERBUTTONCORNER         integer,
    OFFERBUTTONCOLOR1         text,
    OFFERBUTTONCOLOR2         text,
    OFFERBUTTONCOLOR3         text,
    BUTTONFONTSIZE            integer,
    PRINTER_NO                smallint,
    KITCHEN_SCREEN            smallint,
    SP_SECONDLANG             text,
    DESCRIPTION               text,
    PROMO_TEXT                text,
    OFFER_PICTURE             text,
    KITCHEN_PRINTER_2         integer,
    KITCHEN_PRINTER_3         integer,
    KITCHEN_PRINTER_4         integer
);

CREATE TABLE TBLSPOFFERACTIVEMAINMENU (
    MMSPECIALOFFERNUMBER serial,
    MMNUMBER             integer,
    SPOFFERITEMS         text
);

CREATE TABLE TBLSPOFFERDETAILS (
    SPDTLSNUMBER       serial,
    SPECIALOFFERNUMBER integer,
    SPDTLSQUANTITY     integer,
    MENUNUMBER         integer,
    SIZENUMBER         integer,
    MODELNUMBER        integer,
    FREEDRESSINGNUMBER integer,
    ORSTATUS           smallint,
    DISACOUNT          numeric,
    TYPE               integer,
    DISACOUNTTYPE      integer,
    SPDTLSLABELPRINTER smallint,
    AUTO_ADD_TO_CART   smallint
);

CREATE TABLE TBLSTYLE (
    STYLENUMBER     serial,
    STYLENAME       text,
    STYLEORDER      integer,
    STYLEDESC       text,
    STYLECOLOUR     text,
    STYLEPRICE      numeric,
    STYLESECONDLANG text,
    STYLEPICTURE    text,
    BUTTONWIDTH     integer,
    BUTTONHEIGHT    integer,
    BUTTONCORNER    integer,
    BUTTONCOLOR1    text,
    BUTTONCOLOR2    text,
    BUTTONCOLOR3    text,
    BUTTONFONTSIZE  integer
);

CREATE TABLE TBLSUBMENU (
    SUBMENUNUMBER    serial,
    NAME             text,
    SUBMENUORDER     integer,
    PRICE            numeric,
    MENUSECONDLANG   text,
    SUBMENUCOLOUR    text,
    SUBMENUSTATUS    smallint,
    SUBMENUPICTURE   text,
    MMKITCHENPRINTER integer,
    MMREPORTSECTION  integer,
    MMFOODDRINK      integer,
    MMVATSETTINGS    integer
);

CREATE TABLE TBLSUPPLIERS (
    ID        serial,
    NAME      text,
    ADDRESS   text,
    TELEPHONE text,
    FAX       text,
    EMAIL     text
);

CREATE TABLE TBLTOPPING (
    TOPPINGNUMBER     serial,
    TOPPINGNAME       text,
    TOPPINGORDER      integer,
    TOPPINGDESC       text,
    TOPPINGCOLOUR     text,
    TOPPINGSECONDLANG text,
    TOPPINGPICTURE    text,
    BUTTONWIDTH       integer,
    BUTTONHEIGHT      integer,
    BUTTONCORNER      integer,
    BUTTONCOLOR1      text,
    BUTTONCOLOR2      text,
    BUTTONCOLOR3      text,
    BUTTONFONTSIZE    integer
);

CREATE TABLE TBLTOPPINGCAT (
    TOPPINGCATNUMBER     serial,
    TOPPINGCATNAME       text,
    TOPPINGCATORDER      integer,
    TOPPINGCATDESC       text,
    TOPPINGCATCOLOUR     text,
    TOPPINGCATSECONDLANG text,
    BUTTONWIDTH          integer,
    BUTTONHEIGHT         integer,
    BUTTONCORNER         integer,
    BUTTONCOLOR1         text,
    BUTTONCOLOR2         text,
    BUTTONCOLOR3         text,
    BUTTONFONTSIZE       integer
);

CREATE TABLE TBLTOPPINGCATACTIVETOPPING (
    TOPPINGCATNUMBER integer,
    TCATITEMS        text
);

CREATE TABLE TBLTOPPINGPRICE (
    PTOPPINGNUMBER serial,
    TOPPINGNUMBER  integer,
    SIZENUMBER     integer,
    PRICE          numeric
);

CREATE TABLE TIMESHEET (
    TIMESHEET_ID   serial,
    EMPLOYEE_ID    integer,
    TIMESHEET_DATE date,
    CLOCKIN        text,
    CLOCKOUT       text
);

CREATE TABLE VAT_SETTINGS (
    VAT_ID  serial,
    NAME    text,
    AMOUNT  numeric,
    REMARKS text
);

CREATE TABLE WEB_PARTNERS (
    PARTNER_ID   serial,
    PARTNER_NAME text,
    REMARKS      text,
    ISDEFAULT    integer,
    WEB_LINK     text
);

CREATE TABLE WEB_SETTINGS (
    SETTING_ID          integer,
    WEBSITE_URL         text,
    ORDERSYNC_URL       text,
    MENUSYNC_URL        text,
    SMTP_USER           text,
    SMTP_PASSWORD       text,
    SMTP_SERVER         text,
    WEBSITE_STATUS      smallint,
    WEBCARD_PAYMENT     smallint,
    EMIL_CONFIRMATION   smallint,
    TEXT_CONFIRMATION   smallint,
    PLAY_SOUND_ORDER    smallint,
    PLAY_SOUND_INTERNET smallint,
    AUTO_ACCEPT_ORDERS  smallint,
    SENDTO_GPRS_PRINTER smallint,
    SENDTO_MOBILE       smallint,
    SENDTO_EMAIL        smallint,
    ORDER_MOBILE        text,
    ORDER_EMAIL         text,
    ORDER_REFRESH_TIME  integer,
    CARD_CHARGES        numeric,
    MINIMUM_ORDER       numeric,
    ONLINE_DISCOUNT     integer,
    DELIVERY_CHARGES    numeric,
    ORDER_WAIT_TIME     integer,
    AUTO_PRINT_ORDERS   smallint,
    FTP_USER            text,
    FTP_PASSWORD        text
);

CREATE TABLE WORKSTATION (
    WORKSTATION_ID          serial,
    CALLER_ID_INSTALLED     integer,
    CALLER_ID_PORT_NO       integer,
    CASH_DRAWER             integer,
    INC_SETUP_APP_BTN       integer,
    MAPPOINT_INSTALLED      integer,
    MAPPOINT_VERSION        integer,
    EATIN_COPY_NO           integer,
    CD_COM_PORT             integer,
    TAKEAWAY_COPY_NO        integer,
    FRONT_MENU              integer,
    PP_OPEN_TILL            integer,
    CAFE_TILL               integer,
    CUST_DISPLAY            integer,
    CUST_D_COM_PORT         integer,
    CUST_D_BAUD_RATE        integer,
    PRINTER1_NAME           text,
    PR1_DOC_PATH            text,
    PRINTER2_NAME           text,
    PR2_DOC_PATH            text,
    PROMPT_BEFORE_PRINT     integer,
    OPEN_CD_FIRST           integer,
    SECOND_PRN_NC           integer,
    CUSTOMER_TICKET         integer,
    PROMPT_BEFORE_PRINT2    integer,
    USB_CALLER_ID           integer,
    SECOND_PRN2_NC          integer,
    PRINTER3_NAME           text,
    PR3_DOC_PATH            text,
    PROMPT_BEFORE_PRINT3    integer,
    SECOND_PRN3_NC          integer,
    PRINTER4_NAME           text,
    PR4_DOC_PATH            text,
    PROMPT_BEFORE_PRINT4    integer,
    SECOND_PRN4_NC          integer,
    PR1_FULL_ORDER          integer,
    PR2_FULL_ORDER          integer,
    PR3_FULL_ORDER          integer,
    PR4_FULL_ORDER          integer,
    CUST_DISPLAY_TYPE       integer,
    PARITY                  integer,
    CHECK_NET_ORDERS        integer,
    WORKSTATION_NAME        text,
    LABEL_PRN_NAME          text,
    INC_TAKEAWAY_BTN        integer,
    INC_EATIN_BTN           integer,
    INC_DELIVERY            integer,
    INC_COLLECTION          integer,
    INC_KITCHEN_BTN         integer,
    INC_ASSIGN_DRIVERS      integer,
    DRIVER_PAYMENT          integer,
    INC_TAKINGS             integer,
    INC_LIST_ALL_ORDERS     integer,
    INC_FIND_CUSTOMERS      integer,
    INC_DRIVER_ANALYSIS     integer,
    QUICK_SALE              integer,
    INC_COL_LIST            integer,
    INC_TW_LIST             integer,
    INC_EAT_LIST            integer,
    RECEIPT_PRINTER_NAME    text,
    CASHDRAWER_SETTINGS     text,
    CASHDRAWER_PORT         text,
    LABEL_PRN_NAME_2        text,
    DISPLAY_MESSAGE         text,
    PHONELINENO             integer,
    MAP_PRN_NAME            text,
    LEAFLET_PRN_NAME        text,
    MAP_TYPE                text,
    WORKSTATION_TCP_PORT    integer,
    LINE_PREFIX             integer,
    ACTIVE_LANGUAGE         text,
    DELIVERY_COPY_NO        integer,
    COLLECTION_COPY_NO      integer,
    RECEIPT_SIZE            text,
    USE_NETWORK_CALLER_ID   integer,
    INC_DEL_LIST            integer,
    INC_QUICK_FIND          integer,
    PRINT_LABELS            integer,
    PROMPT_BEFORE_LABELPRN1 integer,
    PROMPT_BEFORE_LABELPRN2 integer,
    LABEL_PRN1_SIZE         text,
    LABEL_PRN2_SIZE         text,
    DISP_QUICK_FIND         integer,
    DISP_SPECIAL_OFFER      integer,
    DEL_CUST_DISPLAY        integer,
    COL_CUST_DISPLAY        integer,
    TAK_CUST_DISPLAY        integer,
    EATIN_CUST_DISPLAY      integer,
    DISP_QUICK_ORDER        integer,
    INC_SAVE_NOPRINT        integer,
    SCREEN_DISPLAY_SCREEN   text,
    DISPLAY_TOP_ROW         integer,
    DISPLAY_CART_COLUMN     integer,
    DISPLAY_ADVERT_COLUMN   integer,
    ANIMATION_INTERVAL      integer,
    ANIMATION_IMAGE_1       text,
    ANIMATION_IMAGE_2       text,
    ANIMATION_IMAGE_3       text,
    ANIMATION_IMAGE_4       text,
    ANIMATION_IMAGE_5       text,
    PAYMENT_PROCESSOR       integer,
    CONNECTURI              text,
    CONNECTAPIKEY           text,
    TERMINALID              text,
    USE_PAT                 integer,
    RECEIPT_VERSION         text,
    DB_MAP_KEY              text
);

-- Rows the code assumes exist.
-- SETTINGS: the one row. Company text is read with GetString (never NULL); every number is converted without a
-- NULL check, so numbers start at 0; other text stays NULL where the code falls back to its own default.
-- START_TIME/FINISH_TIME hold the till's own fallback (11:00): the settings screen parses them without one.

INSERT INTO SETTINGS (
    USER_ID, COMPANY_NAME, COMPANY_ADDRESS, COMPANY_TEL1, PC_PREMS_LEVEL, RESET_ORDER_NO_DAILY, PP_REC_MONEY_BTN, PP_DRIVER_SCREEN_BTN,
    OPTIONS_BUTTON_FS, CALC_CHANGE, POST_CODE, SPEND_OVER1, SPEND_OVER2, EXC_SPECIAL_OFFER, CITY, INC_HALF_OPTION,
    DELIVERY_RADIUS, MINORDERVALUE, PP_TAKINGS, REFRESH_ORDERS, DELIVERY_CHARGE, USE_TABLES, USER_LOGIN, HANADH_PREC,
    STORE_POINTS, RESET_POINTS_ON, PP_CANCEL_ORDER, OLD_SIZING, PP_EDIT_ORDER, DISPLAY_PRE_ORDERS, COL_OPEN_TILL, USE_MEMBER_SCHEME,
    MEMBER_DISCOUNT, OUR_POSTCODE, ORDER_QUEUE, OPTIONS_POPUP, NC_AUTO_POPUP, DEFAULT_DISCOUNT, SAVE_CANCELED_ORDERS, SAVE_CANCELED_REASON,
    SORT_BY_CAT_POS, ASK_NAME_COL, USE_QUICK_SEARCH, FO_PRINT_TIME, ONE_CLICK_TIDY_UP, TRACK_STOCK, USE_PAY_METHOD, SUR_CHARGE,
    DEL_ON_AREA, DEL_ON_MILES, RESET_ORDER_IDS, CHARGEPERMILE, UP_TO_MIN_ORDER, SURCHARGE_AMOUNT, PRINT_ITEM_LABELS, SAME_LINE_OPTIONS,
    PP_DISCOUNT, PP_DRIVER_ANAL, PP_LINE_CHANGE, PP_EXPORT_DATA, ORDER_AGE, NUMBER_SHIFTS, OPEN_TILL_END_SHIFT, AUTO_START_SHIFT,
    CHARGE_DISTANCE, ASK_NAME_TW, SERVICE_CHARGE, CASH_PAYMENT_PERC, PP_TIMESHEET, SAVE_COL_CUST, POPUP_DERESSING, PP_MANAGEMENT,
    DISABLE_ORD_STATUS, DEL_CHARGE_TYPE, DEL_CHARGE_UP_TO_MINIMUM, NO_FREE_DELIVERY, MILEAGE_OPTIONS, EXTRA_MILEAGE_PERC, EXC_SC_DISC, USE_SOLID_COLOR,
    CAT_PANEL_SIZE, YES_PREFIXES_SEPARATE, YES_PREFIXES_SINGLE, NO_PREFIXES_SEPARATE, NO_PREFIXES_SINGLE, ALL_PREFIXES_SINGLE, ADDITIONCOMPINFO, COMPANY_DEFAULT,
    LEAVEORDER_Q, DISPLAY_ORDERLAST, LEAVEORDERQ_DRIVER, DISPLAYORDERLAST_DRIVER, KEEP_BOOKTABLE, POP_COLLECTION_ALERT, POP_DELIVERY_ALERT, DEFSTYLEPRICE,
    ORDERSTARTNO, NOTELLINES, RELOGINAFTERORDER, DRESSINGMETHODTYPE, DRESSINGMETHODVALUE, SPEICIALOFFERPOSITION, ASKMOREMENU, PP_EDITCUSTOMER,
    PP_DELETECUSTOMER, FORCE_RELOGIN, PP_DRIVER_PAYMENT_BTN, CHECK_TEL_DIGITS, FORCE_CUSTOMER_DETAIL, PP_REFUND_ORDER, FORCE_PAYMENT, ZREPORTPROGRESS,
    PROMPT_DELIVERY_CHARGES, AUTO_DETECT_OFFERS, PROMPT_FOR_OFFER, SPLIT_SERVICE_CHARGES, PROMPT_SAVE_ZREPORT, GROUP_RECEIPT_ITEMS, CALCULATE_DIRECT_DISTANCE, FLAG_ORDERS,
    RESET_ORDER_AFTERZ, ROUND_DELIVERY_ORDER, ROUND_COLLECTION_ORDER, ROUND_TAKEAWAY_ORDER, ROUND_EATIN_ORDER, PP_CHANGEPRICE, PROMPT_FOR_GUESTS, AUTO_CLEAR_TABLE,
    DISABLE_GENERAL_ITEM, PP_GENERALITEM, USE_DISTANCE_MATRIX, USE_LOGO, START_TIME, FINISH_TIME)
VALUES (
    1, 'My Restaurant', '1 High Street', '01234 567890', 0, 0, 0, 0, 0, 0, 'AB1 2CD', 0, 0, 0, 'Town', 0,
    0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0,
    0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0,
    0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0,
    0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0,
    0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0,
    0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0,
    0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0,
    0, 0, 0, 0, '11:00', '11:00');

-- Working defaults: orders are numbered from 1, one telephone line, the map grid numbers at 0 (Business Setup saves its
-- boxes as loaded), cash preselected for every order type.
UPDATE SETTINGS SET ORDERSTARTNO = 1, NOTELLINES = 1, AZGRIDNORTH = 0, ATGRIDEAST = 0, GRID_SCALE = 0,
    TW_DEF_PAY_METHOD = 'CASH', COL_DEF_PAY_METHOD = 'CASH', DEL_DEF_PAY_METHOD = 'CASH', EAT_IN_DEF_PAY_METHOD = 'CASH';

-- WEB_SETTINGS: row 1 (flags read with Convert.ToBoolean, ORDER_REFRESH_TIME with Convert.ToInt32, 30 as the screen's box starts,
-- within its 20 to 1000).

INSERT INTO WEB_SETTINGS (
    SETTING_ID, WEBSITE_STATUS, WEBCARD_PAYMENT, EMIL_CONFIRMATION, TEXT_CONFIRMATION, PLAY_SOUND_ORDER, PLAY_SOUND_INTERNET, AUTO_ACCEPT_ORDERS,
    SENDTO_GPRS_PRINTER, SENDTO_MOBILE, SENDTO_EMAIL, ORDER_REFRESH_TIME, CARD_CHARGES, MINIMUM_ORDER, ONLINE_DISCOUNT, DELIVERY_CHARGES,
    ORDER_WAIT_TIME, AUTO_PRINT_ORDERS)
VALUES (
    1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 30, 0, 0, 0, 0,
    0, 0);

-- EMPLOYEE: the default user the till logs in automatically (DEFAULT_USER = 1), with every right.

INSERT INTO EMPLOYEE (
    EMPLOYEE_NAME, IS_DRIVER, IS_ACTIVE, FLOAT_AMOUNT, IS_USER, USER_PASSWORD, RUN_SETUP, DRIVER_PAYMANT,
    DRIVER_FLOAT, RUN_TAKINGS, CANCEL_ORDERS, EDIT_ORDERS, OPEN_TILL, PRICE_CHANGE, RUN_TIDY_UP, PP_DISCOUNT,
    PP_DRIVER_ANAL, PP_LINE_CHANGE, PP_EXPORT_DATA, HOURLY_RATE, PP_TIMESHEET, PP_MANAGEMENT, DEFAULT_USER, PP_EDIT_CUSTOMER,
    PP_DELETE_CUSTOMER, PP_REFUND_ORDER, PAY_TO_TILL, CHANGE_BASKET_ITEM, CHANGE_SERVICE_CHARGES)
VALUES (
    'Manager', 0, 1, 0, 1, '', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1,
    1, 1, 1, 0, 1, 1, 1, 1, 1, 1, 1, 1, 1);

-- Payment method types: PAY_TYPE 0 is cash and 2 is card (Checkout), PAYID 2 is card (pay at table).
INSERT INTO PAY_METHOD_TYPES (PAY_DESC, PAY_TYPE, IS_CUSTOM, PAY_ORDER, PAY_CHARGE, RECEIPT_TEXT, PARTNER_ID) VALUES
    ('CASH', 0, 0, 1, 0, 'CASH', 0),
    ('CARD', 2, 0, 2, 0, 'CARD', 0);

-- A main menu shown on the till for every order type.
INSERT INTO TBLMAINMENUS (MMNAME, MMACTIVE, MMORDER, MMHIDE, INC_DELIVERY, INC_COLLECTION, INC_TAKEAWAY, INC_EATIN)
VALUES ('MAIN MENU', 1, 1, 0, 1, 1, 1, 1);

-- The 'None' size and model a new menu item takes.
INSERT INTO TBLSIZE (SIZENAME, SIZEACTIVE, SIZEORDER, SIZEDESC, DEFPRICE) VALUES ('None', 1, 0, 'None', 0);
INSERT INTO TBLMODEL (MODELNAME, MODELORDER, MODELDESC) VALUES ('None', 0, 'None');

-- The expense sections tips are booked under (cash 99999, card 99998).
INSERT INTO EXPENSES_SECTIONS (EXPENSES_ID, EXPENSES_DESC, EXPENSES_ORDER) VALUES
    (99999, 'CASH TIPS', 99999),
    (99998, 'CARD TIPS', 99998);

-- Opening times, Monday to Sunday, read in this order.
INSERT INTO COLLECTION_TIMING (TIME_ID, COLLECTION_DAY, STARTTIME_1, CLOSETIME_1, STARTTIME_2, CLOSETIME_2) VALUES
    (1, 'Monday', '11:00', '14:00', '17:00', '23:00'), (2, 'Tuesday', '11:00', '14:00', '17:00', '23:00'),
    (3, 'Wednesday', '11:00', '14:00', '17:00', '23:00'), (4, 'Thursday', '11:00', '14:00', '17:00', '23:00'),
    (5, 'Friday', '11:00', '14:00', '17:00', '23:00'), (6, 'Saturday', '11:00', '14:00', '17:00', '23:00'),
    (7, 'Sunday', '11:00', '14:00', '17:00', '23:00');
INSERT INTO DELIVERY_TIMING (TIME_ID, DELIVERY_DAY, STARTTIME_1, CLOSETIME_1, STARTTIME_2, CLOSETIME_2) VALUES
    (1, 'Monday', '11:00', '14:00', '17:00', '23:00'), (2, 'Tuesday', '11:00', '14:00', '17:00', '23:00'),
    (3, 'Wednesday', '11:00', '14:00', '17:00', '23:00'), (4, 'Thursday', '11:00', '14:00', '17:00', '23:00'),
    (5, 'Friday', '11:00', '14:00', '17:00', '23:00'), (6, 'Saturday', '11:00', '14:00', '17:00', '23:00'),
    (7, 'Sunday', '11:00', '14:00', '17:00', '23:00');
