-- Core: users, roles, the generic lookup lists and the version table.
create or replace function getdate() returns timestamp as $$ select localtimestamp $$ language sql;

create table appuser (
    userid      varchar(50) primary key,
    password    varchar(100) not null,
    firstname   varchar(50) not null default '',
    lastname    varchar(50) not null default '',
    email       varchar(100) not null default '',
    active      boolean not null default true,
    loggedin    boolean not null default false,
    lastlogin   timestamp
);

-- A role's id is its rank: a higher id means more rights.
create table approle (
    roleid      int primary key,
    codekey     varchar(50) not null unique,
    description varchar(100) not null
);

create table userrole (
    userroleid  serial primary key,
    userid      varchar(50) not null references appuser(userid) on delete cascade,
    roleid      int not null references approle(roleid),
    unique (userid, roleid)
);

-- Simple lists the combos and grids read as Id / Description, one list per lookuptype.
create table lookup (
    lookupid    serial primary key,
    lookuptype  varchar(50) not null,
    codekey     varchar(50) not null,
    description varchar(100) not null,
    sortorder   int not null default 0,
    inuse       boolean not null default true,
    unique (lookuptype, codekey)
);

create table appversion (
    version     varchar(50) primary key,
    deploydate  timestamp not null
);

insert into approle (roleid, codekey, description) values
 (1, 'Checkin', 'Check-in'), (2, 'Basic', 'Basic'), (3, 'DataEntryNM', 'Data Entry (no money)'),
 (4, 'DataEntryMon', 'Data Entry (money)'), (5, 'OfficeAdminNM', 'Office Admin (no money)'),
 (6, 'OfficeAdminMon', 'Office Admin (money)'), (7, 'PastoralNM', 'Pastoral (no money)'),
 (8, 'PastoralMon', 'Pastoral (money)'), (9, 'Developer', 'Developer');

-- The first user: id admin, password admin (README).
insert into appuser (userid, password, firstname, lastname, email) values ('admin', 'admin', 'First', 'User', 'admin@eldenia.example');
insert into userrole (userid, roleid) select 'admin', roleid from approle;

insert into lookup (lookuptype, codekey, description, sortorder) values
 ('ChurchStatus', 'ActiveMember', 'Active Member', 1), ('ChurchStatus', 'Attender', 'Attender', 2),
 ('ChurchStatus', 'Guest', 'Guest', 3), ('ChurchStatus', 'Inactive', 'Inactive', 4),
 ('ContactType', 'HomePhone', 'Home Phone', 1), ('ContactType', 'WorkPhone', 'Work Phone', 2),
 ('ContactType', 'CellPhone', 'Cell Phone', 3), ('ContactType', 'Fax', 'Fax', 4), ('ContactType', 'Pager', 'Pager', 5),
 ('ContactType', 'HomeEmail', 'Home Email', 6), ('ContactType', 'WorkEmail', 'Work Email', 7),
 ('ContactType', 'SmallGroupEmail', 'Small Group Email', 8),
 ('WorkflowType', 'CheckInTextChangeRequest', 'Check-in Change Request', 1);
-- People and families: families, persons and the family links, addresses, contacts, dates,
-- group memberships (persongroup.groupid -> groups of 60-general), comments, the data change
-- workflow and the audit history that a trigger writes for the tables given to it.

-- family number and family id are the same number (familyid is kept for the callers that say id).
create table family (
    familynumber    serial primary key,
    familyid        int generated always as (familynumber) stored unique,
    familyname      varchar(100) not null default '',
    homephone       varchar(50) not null default '',
    directoryid     int not null default 0,
    checkincomment  varchar(500) not null default '',
    campusid        int not null default 0,
    createdate      timestamp not null default localtimestamp,
    lastupdate      timestamp not null default localtimestamp,
    userid          varchar(50)
);

-- familynumber / familyrelationid: the person's first family (kept in step with personfamily).
create table person (
    personid            serial primary key,
    familynumber        int references family(familynumber),
    firstname           varchar(50) not null default '',
    middlename          varchar(50) not null default '',
    lastname            varchar(50) not null default '',
    nickname            varchar(50) not null default '',
    suffix              varchar(20) not null default '',
    title               varchar(20) not null default '',
    birthdate           date,
    gender              varchar(20) not null default '',
    genderid            int not null default 0,
    churchstatusid      int not null default 0,
    maritalstatusid     int not null default 0,
    directoryid         int not null default 0,
    schoolgradeid       int not null default 0,
    familyrelationid    int not null default 0,
    classid             int not null default 0,
    smallgroupid        int not null default 0,
    preferredserviceid  int not null default 0,
    campusid            int not null default 0,
    campuscorenumber    int not null default 0,
    checkinrights       boolean not null default false,
    adultsmallgroupadmin boolean not null default false,
    barcode             varchar(50) not null default '',
    allergies           varchar(500) not null default '',
    createdate          timestamp not null default localtimestamp,
    lastupdate          timestamp not null default localtimestamp,
    userid              varchar(50)
);
create index person_name on person(lower(lastname), lower(firstname));
create index person_family on person(familynumber);

create table personfamily (
    personfamilyid      serial primary key,
    personid            int not null references person(personid) on delete cascade,
    familynumber        int not null references family(familynumber) on delete cascade,
    familyrelationid    int not null default 0,
    createdate          timestamp not null default localtimestamp,
    lastupdate          timestamp not null default localtimestamp,
    userid              varchar(50),
    unique (personid, familynumber)
);

create table address (
    addressid           serial primary key,
    familynumber        int not null references family(familynumber) on delete cascade,
    addresstypeid       int not null default 0,
    address1            varchar(100) not null default '',
    address2            varchar(100) not null default '',
    city                varchar(50) not null default '',
    state               varchar(20) not null default '',
    zip                 varchar(20) not null default '',
    startdate           timestamp,
    enddate             timestamp,
    mailinglabelformatid int not null default 0,
    createdate          timestamp not null default localtimestamp,
    lastupdate          timestamp not null default localtimestamp,
    userid              varchar(50)
);

create table personcontact (
    personcontactid     serial primary key,
    personid            int not null references person(personid) on delete cascade,
    contacttypeid       int not null references lookup(lookupid),
    contact             varchar(100) not null default '',
    directoryid         int not null default 0,
    createdate          timestamp not null default localtimestamp,
    lastupdate          timestamp not null default localtimestamp,
    userid              varchar(50)
);

create table persondate (
    persondateid        serial primary key,
    personid            int not null references person(personid) on delete cascade,
    datetypeid          int not null,
    datevalue           timestamp not null,
    createdate          timestamp not null default localtimestamp,
    lastupdate          timestamp not null default localtimestamp,
    userid              varchar(50)
);

-- groupid: groups(groupid) of 60-general (no foreign key: that part runs later).
create table persongroup (
    persongroupid       serial primary key,
    personid            int not null references person(personid) on delete cascade,
    groupid             int not null,
    eventdate           timestamp,
    comment             varchar(500) not null default '',
    createdate          timestamp not null default localtimestamp,
    lastupdate          timestamp not null default localtimestamp,
    userid              varchar(50)
);

-- A comment whose type is private is shown only to the user who wrote it.
create table personcomment (
    personcommentid     serial primary key,
    personid            int not null references person(personid) on delete cascade,
    commenttypeid       int not null,
    comment             text not null default '',
    createdate          timestamp not null default localtimestamp,
    lastupdate          timestamp not null default localtimestamp,
    userid              varchar(50)
);

-- Data change requests and messages; familynumber may hold a last name (see fPeople).
create table workflow (
    workflowid          serial primary key,
    workflowtypeid      int not null,
    familynumber        varchar(100) not null default '',
    tablename           varchar(100) not null default '',
    primarykey          int not null default 0,
    fieldname           varchar(100) not null default '',
    fieldtype           varchar(50) not null default '',
    oldvalue            varchar(1000) not null default '',
    newvalue            varchar(1000) not null default '',
    description         varchar(2000) not null default '',
    changedate          timestamp not null default localtimestamp,
    enteredby           varchar(100) not null default '',
    assignedto          varchar(50) not null default '',
    completed           boolean not null default false,
    completeddate       timestamp,
    completedby         varchar(50) not null default '',
    response            varchar(2000) not null default ''
);

-- Audit history: one row per insert / update / delete of a table that has the trigger.
-- The table name is stored as the program names it: 'tbl' + the table name (tblPerson).
create table audithistory (
    audithistoryid      serial primary key,
    tablename           varchar(100) not null,
    primarykey          int not null,
    action              varchar(10) not null,
    changedate          timestamp not null default localtimestamp,
    userid              varchar(50) not null default '',
    olddata             jsonb,
    newdata             jsonb
);
create index audithistory_key on audithistory(lower(tablename), primarykey);

-- Use: create trigger x_audit after insert or update or delete on x for each row
--      execute function audit_row('tblX', 'xid');
create or replace function audit_row() returns trigger as $$
declare
    _old jsonb := case when tg_op <> 'INSERT' then to_jsonb(old) end;
    _new jsonb := case when tg_op <> 'DELETE' then to_jsonb(new) end;
    _row jsonb := coalesce(_new, _old);
begin
    if tg_op = 'UPDATE' and (_new - 'lastupdate' - 'userid') = (_old - 'lastupdate' - 'userid') then
        return null;
    end if;
    insert into audithistory (tablename, primarykey, action, userid, olddata, newdata)
    values (tg_argv[0], (_row ->> tg_argv[1])::int, tg_op, coalesce(_row ->> 'userid', ''), _old, _new);
    return null;
end $$ language plpgsql;

create trigger person_audit after insert or update or delete on person for each row execute function audit_row('tblPerson', 'personid');
create trigger family_audit after insert or update or delete on family for each row execute function audit_row('tblFamily', 'familynumber');
create trigger address_audit after insert or update or delete on address for each row execute function audit_row('tblAddress', 'addressid');
create trigger personcontact_audit after insert or update or delete on personcontact for each row execute function audit_row('tblPersonContact', 'personcontactid');
create trigger persondate_audit after insert or update or delete on persondate for each row execute function audit_row('tblPersonDate', 'persondateid');
create trigger persongroup_audit after insert or update or delete on persongroup for each row execute function audit_row('tblPersonGroup', 'persongroupid');
create trigger personcomment_audit after insert or update or delete on personcomment for each row execute function audit_row('tblPersonComment', 'personcommentid');

-- Mailing label formats: the string format of the name line. Family: {0} last name; Person:
-- {0} title and first name, {1} last name and suffix; HusbandWife: {0} husband's and {1} wife's
-- first name, {2} last name (fPerson's preview and cPersonManager.GetMailingLabel fill them so).
alter table lookup add column if not exists stringformat varchar(200) not null default '';

insert into lookup (lookuptype, codekey, description, sortorder) values
 ('ChurchStatus', 'RegularAttendee', 'Regular Attendee', 5), ('ChurchStatus', 'Visitor', 'Visitor', 6),
 ('ChurchStatus', 'Deceased', 'Deceased', 7), ('ChurchStatus', 'NonPerson', 'Non Person', 8),
 ('Gender', 'Male', 'Male', 1), ('Gender', 'Female', 'Female', 2), ('Gender', 'NA', 'N/A', 3),
 ('MaritalStatus', 'Single', 'Single', 1), ('MaritalStatus', 'Married', 'Married', 2),
 ('MaritalStatus', 'Divorced', 'Divorced', 3), ('MaritalStatus', 'Widowed', 'Widowed', 4),
 ('MaritalStatus', 'Unknown', 'Unknown', 5),
 ('Suffix', 'None', '', 0), ('Suffix', 'Jr', 'Jr.', 1), ('Suffix', 'Sr', 'Sr.', 2), ('Suffix', 'II', 'II', 3), ('Suffix', 'III', 'III', 4),
 ('Title', 'None', '', 0), ('Title', 'Mr', 'Mr.', 1), ('Title', 'Mrs', 'Mrs.', 2), ('Title', 'Ms', 'Ms.', 3),
 ('Title', 'Miss', 'Miss', 4), ('Title', 'Dr', 'Dr.', 5), ('Title', 'Rev', 'Rev.', 6),
 ('FamilyRelation', 'Parent', 'Parent', 1), ('FamilyRelation', 'Child', 'Child', 2),
 ('FamilyRelation', 'Guest', 'Guest', 3), ('FamilyRelation', 'Other', 'Other', 4),
 ('FamilyRelation', 'Husband', 'Husband', 5), ('FamilyRelation', 'Wife', 'Wife', 6),
 ('DateType', 'Birth', 'Birth Date', 1), ('DateType', 'Joined', 'Joined Church', 2),
 ('DateType', 'Baptized', 'Baptized', 3), ('DateType', 'Anniversary', 'Anniversary', 4),
 ('CommentType', 'General', 'General', 1), ('CommentType', 'Pastoral', 'Pastoral', 2),
 ('CommentType', 'Private', 'Private (only its author sees it)', 3),
 ('Directory', 'Public', 'Public', 1), ('Directory', 'Private', 'Private', 2),
 ('AddressType', 'Home', 'Home', 1), ('AddressType', 'Work', 'Work', 2), ('AddressType', 'Mailing', 'Mailing', 3),
 ('WorkflowType', 'OfficeTextChangeRequest', 'Office Change Request', 2),
 ('WorkflowType', 'CheckInDataChangedAck', 'Check-in Data Changed', 3),
 ('WorkflowType', 'CheckInMessage', 'Check-in Message', 4)
on conflict (lookuptype, codekey) do nothing;

insert into lookup (lookuptype, codekey, description, sortorder, stringformat) values
 ('MailingLabelFormat', 'Family', 'The Smith Family', 1, 'The {0} Family'),
 ('MailingLabelFormat', 'Person', 'Mr. John Smith Jr.', 2, '{0} {1}'),
 ('MailingLabelFormat', 'HusbandWife', 'John & Jane Smith', 3, '{0} & {1} {2}');
-- Check-in setup: campuses, services, classes (and the classes of each service), children's
-- small groups with the rules that place a child in one, and the machines (stations).

create table campus (
    campusid        serial primary key,
    codekey         varchar(50) not null default '',
    description     varchar(100) not null,
    address1        varchar(100) not null default '',
    address2        varchar(100) not null default '',
    city            varchar(50) not null default '',
    state           varchar(20) not null default '',
    zip             varchar(20) not null default '',
    phone           varchar(30) not null default '',
    nextcorenumber  int not null default 0,      -- 0 or less: the campus uses no core numbers
    ismain          boolean not null default false,
    inuse           boolean not null default true,
    userid          varchar(50),
    lastupdate      timestamp not null default localtimestamp
);
insert into campus (codekey, description, ismain) values ('Main', 'Main Campus', true);

-- dayofweek: 0 = Sunday .. 6 = Saturday; segment: the service's place in its day (1st, 2nd, ...).
create table service (
    serviceid       serial primary key,
    codekey         varchar(50) not null default '',
    description     varchar(100) not null,
    campusid        int references campus(campusid),
    dayofweek       int not null default 0,
    starttime       time not null default '09:00',
    endtime         time not null default '10:00',
    segment         int not null default 1,
    sortorder       int not null default 0,
    inuse           boolean not null default true,
    userid          varchar(50),
    lastupdate      timestamp not null default localtimestamp
);

create table class (
    classid             serial primary key,
    codekey             varchar(50) not null default '',
    description         varchar(100) not null,
    preschool           boolean not null default false,
    sortorder           int not null default 0,
    lowage              int not null default 0,
    highage             int not null default 0,
    autoprintcopies     int not null default 0,
    classroomcapacity   int not null default 0,  -- 0 = unlimited
    inuse               boolean not null default true,
    userid              varchar(50),
    lastupdate          timestamp not null default localtimestamp
);

-- The classes held in each service.
create table serviceclass (
    serviceclassid  serial primary key,
    serviceid       int not null references service(serviceid) on delete cascade,
    classid         int not null references class(classid),
    userid          varchar(50),
    lastupdate      timestamp not null default localtimestamp,
    unique (serviceid, classid)
);

create table smallgroup (
    smallgroupid    serial primary key,
    codekey         varchar(50) not null default '',
    description     varchar(100) not null,
    sortorder       int not null default 0,
    inuse           boolean not null default true,
    userid          varchar(50),
    lastupdate      timestamp not null default localtimestamp
);
insert into smallgroup (codekey, description, sortorder) values ('Gold', 'Gold', 1), ('Intersection', 'Intersection', 2);

-- A class flag of a service class: a child of that preferred service (1, 2 or 3) who attends as
-- the service flag says is placed in one of the rule's small groups (smallgroupruledetail).
create table smallgrouprule (
    smallgroupruleid    serial primary key,
    serviceclassid      int not null references serviceclass(serviceclassid) on delete cascade,
    serviceflagid       int not null references lookup(lookupid),
    preferredserviceid  int not null default 1,
    userid              varchar(50),
    lastupdate          timestamp not null default localtimestamp
);

create table smallgroupruledetail (
    smallgroupruledetailid  serial primary key,
    smallgroupruleid        int not null references smallgrouprule(smallgroupruleid) on delete cascade,
    smallgroupid            int not null references smallgroup(smallgroupid),
    userid                  varchar(50),
    lastupdate              timestamp not null default localtimestamp,
    unique (smallgroupruleid, smallgroupid)
);

-- One row per station, by machine name; a station without a row has no label printer, no check
-- scanner and the main campus.
create table machine (
    machineid       serial primary key,
    machinename     varchar(100) not null unique,
    campusid        int references campus(campusid),
    haslabelprinter boolean not null default false,
    hascheckscanner boolean not null default false,
    userid          varchar(50),
    lastupdate      timestamp not null default localtimestamp
);

insert into lookup (lookuptype, codekey, description, sortorder) values
 ('ServiceFlag', 'AttendsFirst', 'Attends 1st Service', 1),
 ('ServiceFlag', 'AttendsSecond', 'Attends 2nd Service', 2),
 ('ServiceFlag', 'AttendsThird', 'Attends 3rd Service', 3),
 ('ServiceFlag', 'AttendsTwo', 'Attends Two Services', 4);

-- Columns of the people part that setup reads and writes (added only if that part lacks them).
alter table if exists person add column if not exists campuscorenumber int;
alter table if exists person add column if not exists preferredserviceid int;
-- Children's check-in: attendance, supervisor passwords, parent locations, labels printed and the
-- lists the check-in screens read (school grades; schools and school e-mail groups are groups,
-- group types School and SchoolEmail of 60-general).

-- The person columns check-in uses (classid, smallgroupid, preferredserviceid, schoolgradeid,
-- barcode, allergies; 0 = not assigned) are in 10-people.

-- One row per person checked in to a service (children and the parents who brought them).
-- labelcode1..3: the parent location codes printed on the child's label (where to find a parent).
create table attendance (
    attendanceid    serial primary key,
    personid        int not null references person(personid) on delete cascade,
    familynumber    int,
    serviceid       int references service(serviceid),
    servicedate     date not null default current_date,
    checkintime     timestamp not null default localtimestamp,
    classid         int,
    smallgroupid    int,
    isparent        boolean not null default false,
    altpickup       boolean not null default false,
    labelcode1      varchar(20) not null default '',
    labelcode2      varchar(20) not null default '',
    labelcode3      varchar(20) not null default '',
    allergy         varchar(200) not null default '',
    initials        varchar(20) not null default '',
    machinename     varchar(100) not null default '',
    campusid        int,
    youthcheckin    boolean not null default false,  -- true: adult / youth check-in, false: children's
    userid          varchar(50),
    lastupdate      timestamp not null default localtimestamp
);
create index attendance_person on attendance(personid, servicedate);
create index attendance_family on attendance(familynumber, servicedate);

-- The supervisor passwords of the Setup menu, one per code key (PasswordType) and campus.
create table supervisorpassword (
    supervisorpasswordid serial primary key,
    codekey         varchar(50) not null,
    description     varchar(200) not null default '',
    password        varchar(100) not null,
    campusid        int not null default 0,
    userid          varchar(50),
    lastupdate      timestamp not null default localtimestamp,
    unique (codekey, campusid)
);

-- Where a parent can be found during the service; labelcode is printed on the child's label.
create table parentlocation (
    parentlocationid serial primary key,
    codekey         varchar(50) not null default '',
    description     varchar(100) not null,
    labelcode       varchar(10) not null default '',
    sortorder       int not null default 99,
    status          varchar(1) not null default 'A',   -- A active, I inactive
    userid          varchar(50),
    lastupdate      timestamp not null default localtimestamp
);
insert into parentlocation (codekey, description, labelcode, sortorder) values
 ('Worship', 'Worship Center', 'WC', 1), ('Cafe', 'Cafe', 'CF', 2), ('Volunteer', 'Serving', 'SV', 3);

-- Every label printed (child, parent, volunteer), for the Label Usage report.
create table labelprinted (
    labelprintedid  serial primary key,
    printdate       timestamp not null default localtimestamp,
    labeltype       varchar(20) not null,   -- Child, Parent, Volunteer
    familynumber    int,
    personid        int,
    serviceid       int,
    machinename     varchar(100) not null default '',
    campusid        int,
    userid          varchar(50)
);

insert into lookup (lookuptype, codekey, description, sortorder) values
 ('SchoolGrade', 'PreK', 'Pre-K', 1), ('SchoolGrade', 'K', 'Kindergarten', 2),
 ('SchoolGrade', '1', '1st Grade', 3), ('SchoolGrade', '2', '2nd Grade', 4), ('SchoolGrade', '3', '3rd Grade', 5),
 ('SchoolGrade', '4', '4th Grade', 6), ('SchoolGrade', '5', '5th Grade', 7), ('SchoolGrade', '6', '6th Grade', 8),
 ('SchoolGrade', '7', '7th Grade', 9), ('SchoolGrade', '8', '8th Grade', 10), ('SchoolGrade', '9', '9th Grade', 11),
 ('SchoolGrade', '10', '10th Grade', 12), ('SchoolGrade', '11', '11th Grade', 13), ('SchoolGrade', '12', '12th Grade', 14),
 ('SchoolGrade', 'Graduated', 'Graduated', 15)
 on conflict (lookuptype, codekey) do nothing;

insert into lookup (lookuptype, codekey, description, sortorder) values
 ('WorkflowType', 'CheckInMessage', 'Check-in Message to the Office', 2),
 ('WorkflowType', 'CheckInDataChangedAck', 'Check-in Data Changed', 3)
 on conflict (lookuptype, codekey) do nothing;

-- The parent locations' changes show in their audit history (fParentLocations).
create trigger parentlocation_audit after insert or update or delete on parentlocation for each row execute function audit_row('tblParentLocation', 'parentlocationid');
-- Adult small groups: their six setup lists (lookup rows), the groups, their links, the persons'
-- memberships and the group attendance; adult check-in marks its rows of the check-in attendance.

-- The six setup lists live in the lookup table, one lookup type each.
insert into lookup (lookuptype, codekey, description, sortorder) values
 ('AdultSmallGroupType', 'Bible', 'Bible Study', 1), ('AdultSmallGroupType', 'Fellowship', 'Fellowship', 2),
 ('AdultSmallGroupType', 'Support', 'Support', 3),
 ('AdultSmallGroupLifeStage', 'Singles', 'Singles', 1), ('AdultSmallGroupLifeStage', 'YoungMarried', 'Young Married', 2),
 ('AdultSmallGroupLifeStage', 'Parents', 'Parents', 3), ('AdultSmallGroupLifeStage', 'EmptyNest', 'Empty Nesters', 4),
 ('AdultSmallGroupLifeStage', 'Seniors', 'Seniors', 5),
 ('AdultSmallGroupRole', 'Leader', 'Leader', 1), ('AdultSmallGroupRole', 'CoLeader', 'Co-Leader', 2),
 ('AdultSmallGroupRole', 'Host', 'Host', 3), ('AdultSmallGroupRole', 'Member', 'Member', 4),
 ('AdultSmallGroupFrequency', 'Weekly', 'Weekly', 1), ('AdultSmallGroupFrequency', 'BiWeekly', 'Every Other Week', 2),
 ('AdultSmallGroupFrequency', 'Monthly', 'Monthly', 3),
 ('AdultSmallGroupMeetingDay', 'Sunday', 'Sunday', 1), ('AdultSmallGroupMeetingDay', 'Monday', 'Monday', 2),
 ('AdultSmallGroupMeetingDay', 'Tuesday', 'Tuesday', 3), ('AdultSmallGroupMeetingDay', 'Wednesday', 'Wednesday', 4),
 ('AdultSmallGroupMeetingDay', 'Thursday', 'Thursday', 5), ('AdultSmallGroupMeetingDay', 'Friday', 'Friday', 6),
 ('AdultSmallGroupMeetingDay', 'Saturday', 'Saturday', 7),
 ('AdultSmallGroupTimeOfDay', 'Morning', 'Morning', 1), ('AdultSmallGroupTimeOfDay', 'Afternoon', 'Afternoon', 2),
 ('AdultSmallGroupTimeOfDay', 'Evening', 'Evening', 3);

create table adultsmallgroup (
    adultsmallgroupid   serial primary key,
    description         varchar(100) not null,
    grouptypeid         int references lookup(lookupid),
    lifestageid         int references lookup(lookupid),
    frequencyid         int references lookup(lookupid),
    meetingdayid        int references lookup(lookupid),
    timeofdayid         int references lookup(lookupid),
    location            varchar(200) not null default '',
    takesattendance     boolean not null default true,
    inuse               boolean not null default true,
    userid              varchar(50),
    lastupdate          timestamp not null default localtimestamp
);

-- A web address or file that belongs to a group (its study material, sign-up page, ...).
create table adultsmallgrouplink (
    adultsmallgrouplinkid   serial primary key,
    adultsmallgroupid       int not null references adultsmallgroup(adultsmallgroupid) on delete cascade,
    description             varchar(100) not null,
    link                    varchar(500) not null,
    userid                  varchar(50),
    lastupdate              timestamp not null default localtimestamp
);

-- A membership; an open one ends on the program's default date (2099-12-31).
create table personadultsmallgroup (
    personadultsmallgroupid serial primary key,
    personid                int not null references person(personid),
    adultsmallgroupid       int not null references adultsmallgroup(adultsmallgroupid),
    roleid                  int references lookup(lookupid),
    startdate               date not null default current_date,
    enddate                 date not null default '2099-12-31',
    displayhomephone        boolean not null default false,
    displayhomeaddress      boolean not null default false,
    displayhomeemail        boolean not null default false,
    displaycellphone        boolean not null default false,
    displayworkphone        boolean not null default false,
    displayworkemail        boolean not null default false,
    dataaccess              boolean not null default false,
    userid                  varchar(50),
    lastupdate              timestamp not null default localtimestamp
);

create table personadultsmallgroupattendance (
    personadultsmallgroupattendanceid   serial primary key,
    personid                            int not null references person(personid),
    adultsmallgroupid                   int not null references adultsmallgroup(adultsmallgroupid),
    attendancedate                      date not null,
    userid                              varchar(50),
    lastupdate                          timestamp not null default localtimestamp,
    unique (personid, adultsmallgroupid, attendancedate)
);

-- Audit history (audit_row, 10-people.sql) under the table names the History buttons ask for.
create trigger adultsmallgroup_audit after insert or update or delete on adultsmallgroup for each row execute function audit_row('tblAdultSmallGroup', 'adultsmallgroupid');
create trigger adultsmallgrouplink_audit after insert or update or delete on adultsmallgrouplink for each row execute function audit_row('tblAdultSmallGroupLink', 'adultsmallgrouplinkid');
create trigger personadultsmallgroup_audit after insert or update or delete on personadultsmallgroup for each row execute function audit_row('tblPersonAdultSmallGroup', 'personadultsmallgroupid');

-- The setup lists with a History button are lookup rows: their changes are audited under
-- tblAdultSmallGroupType / LifeStage / TimeOfDay (lookup rows carry no user id).
create or replace function adultsmallgroup_lookup_audit() returns trigger as $$
declare
    _old jsonb := case when tg_op <> 'INSERT' then to_jsonb(old) end;
    _new jsonb := case when tg_op <> 'DELETE' then to_jsonb(new) end;
    _row jsonb := coalesce(_new, _old);
    _table varchar := case _row ->> 'lookuptype' when 'AdultSmallGroupType' then 'tblAdultSmallGroupType'
        when 'AdultSmallGroupLifeStage' then 'tblAdultSmallGroupLifeStage' when 'AdultSmallGroupTimeOfDay' then 'tblAdultSmallGroupTimeOfDay' end;
begin
    if _table is not null then
        insert into audithistory (tablename, primarykey, action, olddata, newdata) values (_table, (_row ->> 'lookupid')::int, tg_op, _old, _new);
    end if;
    return null;
end $$ language plpgsql;
create trigger lookup_adultsmallgroup_audit after insert or update or delete on lookup for each row execute function adultsmallgroup_lookup_audit();
-- Financial: GL (giving) accounts, giving units and their members, the bank accounts read off
-- scanned checks, deposits, giving records (one gift: check / bills / coin / electronic) and the
-- split of each gift over the GL accounts.

create table givingaccount (
    givingaccountid serial primary key,
    codekey         varchar(20) not null unique,
    accountnumber   varchar(30) not null default '',
    description     varchar(100) not null,
    sortorder       int not null default 99,
    inuse           boolean not null default true,
    createdate      timestamp not null default localtimestamp,
    lastupdate      timestamp not null default localtimestamp,
    userid          varchar(50) not null default ''
);

-- The four accounts the statements total on their own (cLookupManager reads them by codekey).
insert into givingaccount (codekey, accountnumber, description, sortorder) values
 ('General', '4000', 'General Fund', 1),
 ('Missions', '4100', 'Missions', 2),
 ('HWYA', '4200', 'HWYA', 3),
 ('Capital', '4300', 'Capital Campaign', 4);

create table givingunit (
    givingunitid    serial primary key,
    createdate      timestamp not null default localtimestamp,
    userid          varchar(50) not null default ''
);

-- A member stays active while enddate is in the future (new members get 12/31/2099).
create table givingunitperson (
    givingunitpersonid serial primary key,
    givingunitid    int not null references givingunit(givingunitid),
    personid        int not null references person(personid),
    startdate       date not null default current_date,
    enddate         date not null default date '2099-12-31',
    createdate      timestamp not null default localtimestamp,
    lastupdate      timestamp not null default localtimestamp,
    userid          varchar(50) not null default ''
);
create index givingunitperson_person on givingunitperson(personid);

-- Bank account numbers (as read by the check scanner) tied to a giving unit.
create table givingunitaccount (
    givingunitaccountid serial primary key,
    givingunitid    int not null references givingunit(givingunitid),
    accountnumber   varchar(60) not null unique,
    createdate      timestamp not null default localtimestamp,
    userid          varchar(50) not null default ''
);

create table deposit (
    depositid       serial primary key,
    batchdate       timestamp not null default localtimestamp,
    depositdate     date,
    slipnumber      varchar(60) not null default '',
    electronic      boolean not null default false,
    createdate      timestamp not null default localtimestamp,
    lastupdate      timestamp not null default localtimestamp,
    userid          varchar(50) not null default ''
);

create table givingrecord (
    givingrecordid  serial primary key,
    givingunitid    int not null references givingunit(givingunitid),
    givingdate      date not null default current_date,
    checknumber     varchar(20) not null default '',
    checkamount     numeric(12,2) not null default 0,
    billamount      numeric(12,2) not null default 0,
    coinamount      numeric(12,2) not null default 0,
    electronicamount numeric(12,2) not null default 0,
    comment         varchar(250) not null default '',
    depositid       int references deposit(depositid),
    createdate      timestamp not null default localtimestamp,
    lastupdate      timestamp not null default localtimestamp,
    userid          varchar(50) not null default ''
);
create index givingrecord_unit on givingrecord(givingunitid);
create index givingrecord_deposit on givingrecord(depositid);

-- How one gift is split over the GL accounts; the parts add up to the gift's total.
create table givingaccountrecord (
    givingaccountrecordid serial primary key,
    givingrecordid  int not null references givingrecord(givingrecordid) on delete cascade,
    givingaccountid int not null references givingaccount(givingaccountid),
    amount          numeric(12,2) not null,
    unique (givingrecordid, givingaccountid)
);

-- The History buttons of Deposits and of the person's Giving / Contributions tabs read these.
create trigger deposit_audit after insert or update or delete on deposit for each row execute function audit_row('tblDeposit', 'depositid');
create trigger givingrecord_audit after insert or update or delete on givingrecord for each row execute function audit_row('tblGivingRecord', 'givingrecordid');
create trigger givingunitperson_audit after insert or update or delete on givingunitperson for each row execute function audit_row('tblGivingUnitPerson', 'givingunitpersonid');
-- General setup: group types, groups (persons join them through persongroup.groupid, 10-people),
-- and the numeric user key that User Maintenance and User Roles pass around.

-- hasdates: members of groups of this type are kept with a date (the Group Report asks for one).
create table grouptype (
    grouptypeid serial primary key,
    codekey     varchar(50) not null unique,
    description varchar(100) not null,
    hasdates    boolean not null default false,
    sortorder   int not null default 99,
    inuse       boolean not null default true
);

-- roleid: the lowest role (approle.roleid) that sees the group in the lists; 0 = everybody.
create table groups (
    groupid     serial primary key,
    grouptypeid int not null references grouptype(grouptypeid),
    codekey     varchar(50) not null unique,
    description varchar(100) not null,
    roleid      int not null default 0,
    inuse       boolean not null default true,
    createdate  timestamp not null default localtimestamp,
    userid      varchar(50)
);

alter table appuser add column userkeyid serial unique;

insert into grouptype (codekey, description, hasdates, sortorder) values
 ('General', 'General', false, 1), ('Membership', 'Membership', true, 2),
 ('Ministry', 'Ministry Involvement', true, 3), ('Mailing', 'Mailing Lists', false, 4),
 ('Allergy', 'Allergies', false, 5), ('School', 'Schools', false, 6),
 ('SchoolEmail', 'School Email Groups', false, 7);

insert into groups (grouptypeid, codekey, description) values
 ((select grouptypeid from grouptype where codekey = 'Membership'), 'SignedCovenant', 'Signed Membership Covenant'),
 ((select grouptypeid from grouptype where codekey = 'Mailing'), 'PrintedStatement', 'Printed Giving Statement'),
 ((select grouptypeid from grouptype where codekey = 'Mailing'), 'Newsletter', 'Newsletter'),
 ((select grouptypeid from grouptype where codekey = 'Ministry'), 'Choir', 'Choir'),
 ((select grouptypeid from grouptype where codekey = 'Allergy'), 'Peanuts', 'Peanuts'),
 ((select grouptypeid from grouptype where codekey = 'Allergy'), 'Dairy', 'Dairy');
-- Check-in reports: the reports read the tables of 10-people, 20-setup, 30-checkin and 60-general.
-- The Class Roster marks the children of the group "Exalt Team" (cCheckIn.IsChildExaltTeam).
insert into groups (grouptypeid, codekey, description)
select grouptypeid, 'ExaltTeam', 'Exalt Team' from grouptype where codekey = 'Ministry'
on conflict (codekey) do nothing;

-- The Class Roster lists the Intersection small group among the classes under its small group id
-- (cLookupManager.IntersectionId), so no class may have that id: class ids start at 100.
do $$ begin perform setval(pg_get_serial_sequence('class', 'classid'), greatest(coalesce((select max(classid) from class), 0), 99)); end $$;
