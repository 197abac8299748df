<?xml version="1.0" encoding="utf-16"?>
<Project xmlns:xsd="http://www.w3.org/2001/XMLSchema" xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance">
  <RiskCollection />
  <ProjectId>1</ProjectId>
  <BusinessId>00000000-0000-0000-0000-000000000000</BusinessId>
  <Name>Sample</Name>
  <Prefix xsi:nil="true" />
  <Description xsi:nil="true" />
  <ProjectManager />
  <Customer xsi:nil="true" />
  <Priority xsi:nil="true" />
  <Budget xsi:nil="true" />
  <ScheduleFrom xsi:nil="true" />
  <StartDate>2026-01-05T08:00:00</StartDate>
  <FinishDate>2026-02-04T08:00:00</FinishDate>
  <UserRead>false</UserRead>
  <UserModify>false</UserModify>
  <UserLevel>false</UserLevel>
  <UserAssign>false</UserAssign>
  <IsActive>true</IsActive>
  <DefaultCalendarId xsi:nil="true" />
  <WbsMask xsi:nil="true" />
  <StandardRate>0.0</StandardRate>
  <StartDateEntered>2026-01-05T08:00:00</StartDateEntered>
  <FinishDateEntered>2026-02-04T08:00:00</FinishDateEntered>
  <StartDatePlanned xsi:nil="true" />
  <FinishDatePlanned xsi:nil="true" />
  <StartDateActual xsi:nil="true" />
  <FinishDateActual xsi:nil="true" />
  <ShortName />
  <MajorFormat>0</MajorFormat>
  <MajorScale>0</MajorScale>
  <MinorFormat>0</MinorFormat>
  <MinorScale>0</MinorScale>
  <MinutesPerDay>0</MinutesPerDay>
  <ResourceIdResourceCollection_From_ProjectTeam>
    <Resource>
      <ProjectTeamCollection />
      <ResourceId>1</ResourceId>
      <BusinessId>00000000-0000-0000-0000-000000000000</BusinessId>
      <UserId xsi:nil="true" />
      <Initials>PM</Initials>
      <Name>Project Manager</Name>
      <Description xsi:nil="true" />
      <IsActive>true</IsActive>
      <StandardRate xsi:nil="true" />
      <StandardRateFormat xsi:nil="true" />
      <OvertimeRate xsi:nil="true" />
      <OvertimeRateFormat xsi:nil="true" />
      <CostPerUse xsi:nil="true" />
      <Type xsi:nil="true" />
      <RiskCollection />
      <IssueCollection />
      <TaskIdTaskCollection_From_Assignment />
      <AssignmentCollection />
      <ProjectIdProjectCollection_From_Assignment />
      <ProjectIdProjectCollection_From_ProjectTeam />
      <TimesheetCollection />
      <ChangeCollection />
      <CalendarCollection />
      <FlexIsNew>false</FlexIsNew>
      <FlexIsDirty>false</FlexIsDirty>
      <FlexIsDeleted>false</FlexIsDeleted>
    </Resource>
  </ResourceIdResourceCollection_From_ProjectTeam>
  <ExpenseCollection />
  <IssueCollection />
  <UserIdBusinessUserCollection_From_ProjectAccess />
  <PageProjectCollection />
  <ResourceIdResourceCollection_From_Assignment />
  <ProjectTeamCollection>
    <ProjectTeam>
      <ProjectId>1</ProjectId>
      <OriginalProjectId>0</OriginalProjectId>
      <ResourceId>1</ResourceId>
      <OriginalResourceId>0</OriginalResourceId>
      <PercentAvailable>0</PercentAvailable>
      <StandardRate>0</StandardRate>
    </ProjectTeam>
  </ProjectTeamCollection>
  <AssignmentCollection />
  <BaselineHeaderCollection />
  <PageIdPageCollection_From_PageProject />
  <FixedCostCollection />
  <ExtendedColumnCollection />
  <DocumentLinkCollection />
  <ChangeCollection />
  <TaskBaselineCollection />
  <TaskIdTaskCollection_From_Assignment />
  <ProjectAccessCollection />
  <TimesheetCollection />
  <TaskCollection>
    <Task>
      <TaskAlertUserCollection />
      <TaskId>1</TaskId>
      <ProjectId>1</ProjectId>
      <Id>1</Id>
      <Wbs>1</Wbs>
      <OutlineNumber>1</OutlineNumber>
      <OutlineLevel>1</OutlineLevel>
      <IsSummary>true</IsSummary>
      <Name>Plan the project</Name>
      <Description xsi:nil="true" />
      <Work>2400</Work>
      <Duration>2400</Duration>
      <Start>2026-01-05T08:00:00</Start>
      <Finish>2026-01-09T17:00:00</Finish>
      <Cost xsi:nil="true" />
      <ActualWork xsi:nil="true" />
      <ActualDuration xsi:nil="true" />
      <ActualStart xsi:nil="true" />
      <ActualFinish xsi:nil="true" />
      <ActualCost xsi:nil="true" />
      <IsAlert>false</IsAlert>
      <IsMilestone>false</IsMilestone>
      <ConstraintType xsi:nil="true" />
      <ConstraintDate xsi:nil="true" />
      <Priority xsi:nil="true" />
      <PercentComplete xsi:nil="true" />
      <Type xsi:nil="true" />
      <IsLock>false</IsLock>
      <RiskId xsi:nil="true" />
      <IssueId xsi:nil="true" />
      <ChangeId xsi:nil="true" />
      <Notes xsi:nil="true" />
      <HasTimesheet>false</HasTimesheet>
      <Color xsi:nil="true" />
      <TaskBaselineCollection />
      <PredIdTaskCollection_From_Link />
      <UserIdBusinessUserCollection_From_TaskAlertUser />
      <ProjectIdProjectCollection_From_Assignment />
      <TimesheetCollection />
      <LinkCollectionGetByPredId />
      <LinkCollectionGetBySuccId />
      <SuccIdTaskCollection_From_Link />
      <AssignmentCollection />
      <ExtendedColumnValueCollection />
      <FlexIsNew>false</FlexIsNew>
      <FlexIsDirty>false</FlexIsDirty>
      <FlexIsDeleted>false</FlexIsDeleted>
      <FlexActualWork xsi:nil="true" />
      <FlexActualDuration xsi:nil="true" />
      <FlexWork xsi:nil="true" />
      <FlexDuration xsi:nil="true" />
      <FlexFromPreviousPage>false</FlexFromPreviousPage>
      <FlexHasChildrenOnOtherPage>false</FlexHasChildrenOnOtherPage>
      <FlexCopyFromTaskId>0</FlexCopyFromTaskId>
      <InTimesheet>false</InTimesheet>
      <IsFirstLoad>true</IsFirstLoad>
      <FlexResourceCollection />
      <FlexLinkCollectionGetByPredId />
      <FlexLinkCollectionGetBySuccId />
      <FlexTaskAlertUserCollection />
      <FlexAssignmentCollection />
    </Task>
    <Task>
      <TaskAlertUserCollection />
      <TaskId>2</TaskId>
      <ProjectId>1</ProjectId>
      <Id>2</Id>
      <Wbs>1.1</Wbs>
      <OutlineNumber>1.1</OutlineNumber>
      <OutlineLevel>2</OutlineLevel>
      <IsSummary>false</IsSummary>
      <Name>Agree the goals</Name>
      <Description xsi:nil="true" />
      <Work>960</Work>
      <Duration>960</Duration>
      <Start>2026-01-05T08:00:00</Start>
      <Finish>2026-01-06T17:00:00</Finish>
      <Cost xsi:nil="true" />
      <ActualWork xsi:nil="true" />
      <ActualDuration xsi:nil="true" />
      <ActualStart xsi:nil="true" />
      <ActualFinish xsi:nil="true" />
      <ActualCost xsi:nil="true" />
      <IsAlert>false</IsAlert>
      <IsMilestone>false</IsMilestone>
      <ConstraintType xsi:nil="true" />
      <ConstraintDate xsi:nil="true" />
      <Priority xsi:nil="true" />
      <PercentComplete xsi:nil="true" />
      <Type xsi:nil="true" />
      <IsLock>false</IsLock>
      <RiskId xsi:nil="true" />
      <IssueId xsi:nil="true" />
      <ChangeId xsi:nil="true" />
      <Notes xsi:nil="true" />
      <HasTimesheet>false</HasTimesheet>
      <Color xsi:nil="true" />
      <TaskBaselineCollection />
      <PredIdTaskCollection_From_Link />
      <UserIdBusinessUserCollection_From_TaskAlertUser />
      <ProjectIdProjectCollection_From_Assignment />
      <TimesheetCollection />
      <LinkCollectionGetByPredId />
      <LinkCollectionGetBySuccId />
      <SuccIdTaskCollection_From_Link />
      <AssignmentCollection />
      <ExtendedColumnValueCollection />
      <FlexIsNew>false</FlexIsNew>
      <FlexIsDirty>false</FlexIsDirty>
      <FlexIsDeleted>false</FlexIsDeleted>
      <FlexActualWork xsi:nil="true" />
      <FlexActualDuration xsi:nil="true" />
      <FlexWork xsi:nil="true" />
      <FlexDuration xsi:nil="true" />
      <FlexFromPreviousPage>false</FlexFromPreviousPage>
      <FlexHasChildrenOnOtherPage>false</FlexHasChildrenOnOtherPage>
      <FlexCopyFromTaskId>0</FlexCopyFromTaskId>
      <InTimesheet>false</InTimesheet>
      <IsFirstLoad>true</IsFirstLoad>
      <FlexResourceCollection />
      <FlexLinkCollectionGetByPredId />
      <FlexLinkCollectionGetBySuccId />
      <FlexTaskAlertUserCollection />
      <FlexAssignmentCollection />
    </Task>
    <Task>
      <TaskAlertUserCollection />
      <TaskId>3</TaskId>
      <ProjectId>1</ProjectId>
      <Id>3</Id>
      <Wbs>1.2</Wbs>
      <OutlineNumber>1.2</OutlineNumber>
      <OutlineLevel>2</OutlineLevel>
      <IsSummary>false</IsSummary>
      <Name>Write the plan</Name>
      <Description xsi:nil="true" />
      <Work>1440</Work>
      <Duration>1440</Duration>
      <Start>2026-01-07T08:00:00</Start>
      <Finish>2026-01-09T17:00:00</Finish>
      <Cost xsi:nil="true" />
      <ActualWork xsi:nil="true" />
      <ActualDuration xsi:nil="true" />
      <ActualStart xsi:nil="true" />
      <ActualFinish xsi:nil="true" />
      <ActualCost xsi:nil="true" />
      <IsAlert>false</IsAlert>
      <IsMilestone>false</IsMilestone>
      <ConstraintType xsi:nil="true" />
      <ConstraintDate xsi:nil="true" />
      <Priority xsi:nil="true" />
      <PercentComplete xsi:nil="true" />
      <Type xsi:nil="true" />
      <IsLock>false</IsLock>
      <RiskId xsi:nil="true" />
      <IssueId xsi:nil="true" />
      <ChangeId xsi:nil="true" />
      <Notes xsi:nil="true" />
      <HasTimesheet>false</HasTimesheet>
      <Color xsi:nil="true" />
      <TaskBaselineCollection />
      <PredIdTaskCollection_From_Link />
      <UserIdBusinessUserCollection_From_TaskAlertUser />
      <ProjectIdProjectCollection_From_Assignment />
      <TimesheetCollection />
      <LinkCollectionGetByPredId />
      <LinkCollectionGetBySuccId>
        <Link>
          <PredId>2</PredId>
          <OriginalPredId>0</OriginalPredId>
          <SuccId>3</SuccId>
          <OriginalSuccId>0</OriginalSuccId>
          <LinkType>1</LinkType>
          <LinkLag>0</LinkLag>
          <FlexIsNew>false</FlexIsNew>
          <FlexIsDirty>false</FlexIsDirty>
          <FlexIsDeleted>false</FlexIsDeleted>
          <FlexTaskInPage>false</FlexTaskInPage>
        </Link>
      </LinkCollectionGetBySuccId>
      <SuccIdTaskCollection_From_Link />
      <AssignmentCollection>
        <Assignment>
          <TaskId>3</TaskId>
          <OriginalTaskId>0</OriginalTaskId>
          <ProjectId>1</ProjectId>
          <OriginalProjectId>0</OriginalProjectId>
          <ResourceId>1</ResourceId>
          <OriginalResourceId>0</OriginalResourceId>
          <PercentUsage>0</PercentUsage>
          <PercentContribution>0.0</PercentContribution>
          <TimesheetCollection />
          <FlexIsNew>false</FlexIsNew>
          <FlexIsDirty>false</FlexIsDirty>
          <FlexIsDeleted>false</FlexIsDeleted>
        </Assignment>
      </AssignmentCollection>
      <ExtendedColumnValueCollection />
      <FlexIsNew>false</FlexIsNew>
      <FlexIsDirty>false</FlexIsDirty>
      <FlexIsDeleted>false</FlexIsDeleted>
      <FlexActualWork xsi:nil="true" />
      <FlexActualDuration xsi:nil="true" />
      <FlexWork xsi:nil="true" />
      <FlexDuration xsi:nil="true" />
      <FlexFromPreviousPage>false</FlexFromPreviousPage>
      <FlexHasChildrenOnOtherPage>false</FlexHasChildrenOnOtherPage>
      <FlexCopyFromTaskId>0</FlexCopyFromTaskId>
      <InTimesheet>false</InTimesheet>
      <IsFirstLoad>true</IsFirstLoad>
      <FlexResourceCollection />
      <FlexLinkCollectionGetByPredId />
      <FlexLinkCollectionGetBySuccId />
      <FlexTaskAlertUserCollection />
      <FlexAssignmentCollection />
    </Task>
    <Task>
      <TaskAlertUserCollection />
      <TaskId>4</TaskId>
      <ProjectId>1</ProjectId>
      <Id>4</Id>
      <Wbs>2</Wbs>
      <OutlineNumber>2</OutlineNumber>
      <OutlineLevel>1</OutlineLevel>
      <IsSummary>false</IsSummary>
      <Name>Plan approved</Name>
      <Description xsi:nil="true" />
      <Work>0</Work>
      <Duration>0</Duration>
      <Start>2026-01-12T08:00:00</Start>
      <Finish>2026-01-12T08:00:00</Finish>
      <Cost xsi:nil="true" />
      <ActualWork xsi:nil="true" />
      <ActualDuration xsi:nil="true" />
      <ActualStart xsi:nil="true" />
      <ActualFinish xsi:nil="true" />
      <ActualCost xsi:nil="true" />
      <IsAlert>false</IsAlert>
      <IsMilestone>true</IsMilestone>
      <ConstraintType xsi:nil="true" />
      <ConstraintDate xsi:nil="true" />
      <Priority xsi:nil="true" />
      <PercentComplete xsi:nil="true" />
      <Type xsi:nil="true" />
      <IsLock>false</IsLock>
      <RiskId xsi:nil="true" />
      <IssueId xsi:nil="true" />
      <ChangeId xsi:nil="true" />
      <Notes xsi:nil="true" />
      <HasTimesheet>false</HasTimesheet>
      <Color xsi:nil="true" />
      <TaskBaselineCollection />
      <PredIdTaskCollection_From_Link />
      <UserIdBusinessUserCollection_From_TaskAlertUser />
      <ProjectIdProjectCollection_From_Assignment />
      <TimesheetCollection />
      <LinkCollectionGetByPredId />
      <LinkCollectionGetBySuccId />
      <SuccIdTaskCollection_From_Link />
      <AssignmentCollection />
      <ExtendedColumnValueCollection />
      <FlexIsNew>false</FlexIsNew>
      <FlexIsDirty>false</FlexIsDirty>
      <FlexIsDeleted>false</FlexIsDeleted>
      <FlexActualWork xsi:nil="true" />
      <FlexActualDuration xsi:nil="true" />
      <FlexWork xsi:nil="true" />
      <FlexDuration xsi:nil="true" />
      <FlexFromPreviousPage>false</FlexFromPreviousPage>
      <FlexHasChildrenOnOtherPage>false</FlexHasChildrenOnOtherPage>
      <FlexCopyFromTaskId>0</FlexCopyFromTaskId>
      <InTimesheet>false</InTimesheet>
      <IsFirstLoad>true</IsFirstLoad>
      <FlexResourceCollection />
      <FlexLinkCollectionGetByPredId />
      <FlexLinkCollectionGetBySuccId />
      <FlexTaskAlertUserCollection />
      <FlexAssignmentCollection />
    </Task>
  </TaskCollection>
  <FlexUpdates>
    <TaskIdUpdates />
    <ResourceIdUpdates />
    <ExtendedColumnIdUpdates />
  </FlexUpdates>
  <PMDesktopWorkingDays>
    <IsMondayWorkingDay>true</IsMondayWorkingDay>
    <IsTuesdayWorkingDay>true</IsTuesdayWorkingDay>
    <IsWednesdayWorkingDay>true</IsWednesdayWorkingDay>
    <IsThursdayWorkingDay>true</IsThursdayWorkingDay>
    <IsFridayWorkingDay>true</IsFridayWorkingDay>
    <IsSaturdayWorkingDay>false</IsSaturdayWorkingDay>
    <IsSundayWorkingDay>false</IsSundayWorkingDay>
  </PMDesktopWorkingDays>
  <FlexTotalTasks>0</FlexTotalTasks>
  <FlexNumberOfTaskPerPage>80</FlexNumberOfTaskPerPage>
  <FlexCurrentPageNumber>0</FlexCurrentPageNumber>
  <FlexTaskCollection />
  <FlexLastPageCollection />
</Project>