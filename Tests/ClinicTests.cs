/*
 * Exercises the clinic DAOs against a live database. Each test builds entities, saves them through
 * DAOs created by the shared AbstractDAOFactory, and then asserts on one query method's results.
 * All tests belong to the "Database" collection, whose fixture calls Init with the connection
 * details before they run. Later steps read Id values such as module.Id and ann.Id that the tests
 * never set, so Save is expected to assign them. Several checks use Assert.Same, so those queries
 * are expected to return the very instances that were saved, not copies.
 */
using System;
using System.Collections.Generic;
using DAOInterfaces;
using DAOInterfaces.Factories;
using DAOInterfaces.Transactions;
using Entities;
using Entities.PrimaryKeys;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Joining the "Database" collection gives these tests the shared DatabaseFixture, and xUnit
    /// runs tests in one collection one after another rather than in parallel.
    /// </summary>
    [Collection("Database")]
    public class ClinicTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so this static getDAOFactory lookup
        /// runs once per test.
        /// </summary>
        private readonly AbstractDAOFactory factory = AbstractDAOFactory.getDAOFactory();

        [Fact]
        public void UsersLogInAndFunctionsFollowModules()
        {
            IUserDAO users = factory.CreateUserDAO();
            users.Save(new UserEntity { UserName = "ann", Password = "secret" });
            // One successful and one failing log-in: the wrong password is expected to yield null
            // rather than throw.
            Assert.Equal("ann", users.LogIn("ann", "secret").UserName);
            Assert.Null(users.LogIn("ann", "other"));
            // The assertion only requires one or more current connections, not an exact count.
            Assert.True(users.SelectCountCurrentConnection() >= 1);
            ModuleEntity module = new ModuleEntity();
            factory.CreateModuleDAO().Save(module);
            // Only AddPatient is linked to the saved module; AddUser is saved with no Module.
            factory.CreateFunctionDAO().Save(new FunctionEntity { Id = "AddPatient", Module = module });
            factory.CreateFunctionDAO().Save(new FunctionEntity { Id = "AddUser" });
            // The id list is a comma-separated string that includes 0 next to the module id.
            // Exactly one match is expected, so the module-less AddUser function must not be
            // returned.
            Assert.Single(factory.CreateFunctionDAO().SelectAllByModuleIDList("0, " + module.Id));
        }

        [Fact]
        public void ConfigurationKeepsSettingsAndLicenseKeys()
        {
            IConfigurationDAO configurations = factory.CreateConfigurationDAO();
            configurations.Save(new ConfigurationEntity { Name = "LicenseKey1", Value = "a" });
            configurations.Save(new ConfigurationEntity { Name = "LicenseKey2", Value = "b" });
            configurations.Save(new ConfigurationEntity { Name = "Theme", Value = "light" });
            // The delete is started with TransactionState.Begin, and the result is checked only
            // after CommitTransaction on the shared transaction manager.
            configurations.DeleteLicenseKey("LicenseKey", TransactionState.Begin);
            TransactionManager.getTransactionManager().CommitTransaction();
            // Both LicenseKey1 and LicenseKey2 share the "LicenseKey" prefix, so both are expected
            // to be gone after the commit.
            Assert.Empty(configurations.SelectAllPartLicenseKey("LicenseKey"));
            configurations.DeleteAndUpdateConfigurationByConfigName("Theme", "dark");
            // Theme was saved once as "light". Assert.Single requires the delete-and-update to
            // leave exactly one Theme row, now holding "dark".
            Assert.Equal("dark", Assert.Single(configurations.SelectPropertyValueEqual("Name", "Theme")).Value);
        }

        [Fact]
        public void LogsAreFoundByDateRange()
        {
            ILogsDAO logs = factory.CreateLogDAO();
            logs.Save(new LogEntity { Date = new DateTime(2020, 1, 1) });
            logs.Save(new LogEntity { Date = new DateTime(2020, 1, 3) });
            // The range runs from midnight on 2019-12-31 to midnight on 2020-01-01. The log dated
            // 2020-01-01 sits exactly on the upper bound and is expected to match, while
            // 2020-01-03 falls outside. The end of the range is therefore inclusive.
            Assert.Single(logs.SelectAllLogByFromDateToDate(new DateTime(2019, 12, 31), new DateTime(2020, 1, 1)));
        }

        [Fact]
        public void PatientsAreSearchedAndSummarised()
        {
            IPatientDAO patients = factory.CreatePatientDAO();
            PatientEntity ann = new PatientEntity { BirthDay = new DateTime(1990, 5, 17) };
            PatientEntity bob = new PatientEntity { BirthDay = new DateTime(1991, 5, 17) };
            patients.Save(ann);
            patients.Save(bob);
            // bob is saved after ann, and the maximum is expected to be bob's id, so ids are
            // expected to grow with save order.
            Assert.Equal(bob.Id, patients.SelectMaxPatient());
            // One summary row is expected per patient.
            Assert.Equal(patients.SelectAll().Count, patients.getPatientSummary().Count);
            // The arguments are day 17, month 5 and year 1990. ann (1990-05-17) matches, while bob
            // shares the day and month but differs in the year.
            Assert.Same(ann, Assert.Single(patients.SelectAllPatientByBirthDay(17, 5, 1990)));
        }

        [Fact]
        public void EmployeesWithoutAccountAndPicturesAreFound()
        {
            IEmployeeDAO employees = factory.CreateEmployeeDAO();
            EmployeeEntity ann = new EmployeeEntity { Picture = new byte[] { 1, 2, 3 } };
            EmployeeEntity bob = new EmployeeEntity();
            employees.Save(ann);
            employees.Save(bob);
            // Only ann gets a user account, which leaves bob as the employee without one.
            factory.CreateUserDAO().Save(new UserEntity { UserName = "staff", Employee = ann });
            IList<EmployeeEntity> withoutAccount = employees.SelectAllNotHasAccount();
            Assert.Contains(bob, withoutAccount);
            Assert.DoesNotContain(ann, withoutAccount);
            // Assert.Equal compares the byte arrays by content, so a copied array read back from
            // storage still passes.
            Assert.Equal(new byte[] { 1, 2, 3 }, employees.ByPictureOfEmployeeSelect(ann.Id));
        }

        [Fact]
        public void PlacesAreFoundByNationalAndProvince()
        {
            NationalEntity national = new NationalEntity();
            factory.CreateNationalDAO().Save(national);
            ProvinceEntity north = new ProvinceEntity { National = national };
            factory.CreateProvinceDAO().Save(north);
            DistrictEntity district = new DistrictEntity { Province = north };
            factory.CreateDistrictDAO().Save(district);
            // This district has no Province, and the filter below must exclude it.
            factory.CreateDistrictDAO().Save(new DistrictEntity());
            // The filter is expected to match on both the national id and the province id,
            // returning only the district saved under north.
            Assert.Same(district, Assert.Single(factory.CreateDistrictDAO().SelectAllDistrictByIdNationalandIDProvince(national.Id, north.Id)));
        }

        [Fact]
        public void AppointmentsFromTodayOnAreFound()
        {
            PatientEntity patient = new PatientEntity();
            factory.CreatePatientDAO().Save(patient);
            IAppointmentDAO appointments = factory.CreateAppointmentDAO();
            // One appointment is dated yesterday and the other at 23:00 today. Only the second
            // lies on or after DateTime.Today, and each query below expects exactly that one.
            appointments.Save(new AppointmentEntity { Date = DateTime.Today.AddDays(-1), Patient = patient });
            appointments.Save(new AppointmentEntity { Date = DateTime.Today.AddHours(23), Patient = patient });
            Assert.Single(appointments.SelectAppointmentByPatientIDandDate(patient.Id, DateTime.Today));
            Assert.Single(appointments.SelectAppointmentByDate(DateTime.Today));
        }

        [Fact]
        public void ExaminationsAreSearchedByNameAndTime()
        {
            PatientEntity patient = new PatientEntity { FirstName = "Examined" };
            factory.CreatePatientDAO().Save(patient);
            IExaminationDAO examinations = factory.CreateExaminationDAO();
            examinations.Save(new ExaminationEntity { Date = new DateTime(2021, 2, 1), Patient = patient });
            examinations.Save(new ExaminationEntity { Date = new DateTime(2021, 3, 1), Patient = patient });
            // The name is searched in lower case, while the patient is "Examined". Both rows are
            // expected, so the name match ignores case. The final flag is false here, and both
            // dates are DateTime.MinValue.
            Assert.Equal(2, examinations.SearchForExamination(0, "examined", "", 0, "", "", 0, 0, DateTime.MinValue, DateTime.MinValue, false).Count);
            // With the flag true, the range 2021-02-02 to 2021-03-01 excludes the February
            // examination and keeps the one on March 1. The upper bound is again inclusive.
            Assert.Single(examinations.SearchForExamination(patient.Id, "", "", 0, "", "", 0, 0, new DateTime(2021, 2, 2), new DateTime(2021, 3, 1), true));
        }

        [Fact]
        public void MedicinesAreFoundThroughPrescriptionTemplates()
        {
            IMedicineDAO medicines = factory.CreateMedicineDAO();
            MedicineEntity aspirin = new MedicineEntity();
            medicines.Save(aspirin);
            medicines.Save(new MedicineEntity());
            ParamPrescriptionEntity template = new ParamPrescriptionEntity();
            factory.CreateParamPrescriptionDAO().Save(template);
            // The link row's composite key pairs the template with aspirin only, so the second
            // medicine stays unlinked.
            factory.CreateParamPrescription_MedicineDAO().Save(new ParamPrescription_MedicineEntity { Id = new ParamPrescription_MedicinePK { ParamPrescriptionId = template.Id, MedicineId = aspirin.Id } });
            // Only medicines linked through the template are expected, not every saved medicine.
            Assert.Same(aspirin, Assert.Single(medicines.SelectAllMedicineByParamPrescriptionID(template.Id)));
        }

        [Fact]
        public void LabExpensesAreFoundByLabMaterialAndDate()
        {
            MaterialsEntity gold = new MaterialsEntity();
            factory.CreateMaterialsDAO().Save(gold);
            SupplierEntity lab = new SupplierEntity();
            factory.CreateSupplierDAO().Save(lab);
            IExpenseLaboDAO expenses = factory.CreateExpenseLaboDAO();
            expenses.Save(new ExpenseLaboEntity { Date = new DateTime(2022, 1, 1), Labo = lab, MaterialLabo = gold });
            // This expense shares the date and lab but has no MaterialLabo, so the material filter
            // must drop it.
            expenses.Save(new ExpenseLaboEntity { Date = new DateTime(2022, 1, 1), Labo = lab });
            Assert.Single(expenses.SelectAllExpenseLabo_ByDateTimeIdLaboIdMaterial(lab.Id, gold.Id, new DateTime(2022, 1, 1), new DateTime(2022, 1, 1)));
        }

        [Fact]
        public void PayrollSumsMatchMonthAndEmployee()
        {
            EmployeeEntity employee = new EmployeeEntity();
            factory.CreateEmployeeDAO().Save(employee);
            // Payroll rows are keyed by employee, month and year together through PayrollPK.
            factory.CreatePayrollDAO().Save(new PayrollEntity { Id = new PayrollPK { EmployeeId = employee.Id, Month = 3, Year = 2024 }, Money = 100, IsPay = true });
            IAdditionalPayrollDAO additions = factory.CreateAdditionalPayrollDAO();
            additions.Save(new AdditionalPayrollEntity { Employee = employee, Date = new DateTime(2024, 3, 31), Money = 10 });
            // This addition falls on April 1, just past March, so it must stay out of the March
            // sum.
            additions.Save(new AdditionalPayrollEntity { Employee = employee, Date = new DateTime(2024, 4, 1), Money = 5 });
            Assert.True(factory.CreatePayrollDAO().CheckIsPayOfPayRoll(3, 2024, employee));
            // March sums to 10: the 10 on March 31 counts, and the 5 on April 1 does not.
            Assert.Equal(10m, additions.SumAdditionalPayroll(employee, 3, 2024));
            // A month with no additions is expected to sum to 0 rather than null.
            Assert.Equal(0m, additions.SumAdditionalPayroll(employee, 5, 2024));
        }

        [Fact]
        public void OtherReceivingAndSpendingKeepTheirDirection()
        {
            IOtherReceiving_SpendingDAO entries = factory.CreateOtherReceiving_SpendingDAO();
            OtherReceiving_SpendingEntity received = new OtherReceiving_SpendingEntity { Name = "Rent", IsIn = true };
            entries.Save(received);
            entries.Save(new OtherReceiving_SpendingEntity { Name = "Rent", IsIn = false });
            // Both entries are named "Rent". Searching "rent" is expected to return only the IsIn
            // = true entry, matching the name regardless of case.
            Assert.Same(received, Assert.Single(entries.SearchByNameIN("rent")));
        }
    }
}
