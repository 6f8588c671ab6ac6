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
    [Collection("Database")]
    public class PeopleTests
    {
        private readonly AbstractDAOFactory factory = AbstractDAOFactory.getDAOFactory();

        [Fact]
        public void UsersLogInAndGroupsHoldRights()
        {
            GroupEntity group = new GroupEntity { Name = "Doctors" };
            factory.CreateGroupDAO().Save(group);
            IUserDAO users = factory.CreateUserDAO();
            users.Save(new UserEntity { UserName = "ann", Password = "secret", Group = group });
            users.Save(new UserEntity { UserName = "bob", Password = "other" });
            Assert.Equal("ann", users.LogIn("ann", "secret").UserName);
            Assert.Null(users.LogIn("ann", "other"));
            Assert.Single(users.SelectUserWithIdByGroupID(group.Id));
            Assert.True(users.SelectCountCurrentConnection() >= 1);
            IGroup_PermissionDAO permissions = factory.CreateGroup_PermissionDAO();
            permissions.Save(new Group_PermissionEntity { Id = new Group_PermissionPK { GroupId = group.Id, PermissionId = 1 } });
            permissions.Save(new Group_PermissionEntity { Id = new Group_PermissionPK { GroupId = group.Id + 1, PermissionId = 1 } });
            Assert.Single(permissions.SelectByGroupId(group.Id));
            IFunctionDAO functions = factory.CreateFunctionDAO();
            int[] modules = new int[3];
            for (int i = 0; i < 3; i++)
            {
                ModuleEntity module = new ModuleEntity { Name = "Module" + i };
                factory.CreateModuleDAO().Save(module);
                functions.Save(new FunctionEntity { Id = "function" + i, Module = module });
                modules[i] = module.Id;
            }
            Assert.Equal(2, functions.SelectAllByModuleIDList(modules[0] + ", " + modules[2]).Count);
            factory.CreateAccess_LevelDAO().Save(new Access_LevelEntity { Name = "Read" });
            factory.CreateAdditional_User_PermissionDAO().Save(new Additional_User_PermissionEntity { Name = "Print" });
            factory.CreateTypeActionDAO().Save(new TypeActionEntity { Name = "Insert" });
            Assert.Single(factory.CreateTypeActionDAO().SelectAll());
        }

        [Fact]
        public void ConfigurationKeepsSettingsAndLicenseKeys()
        {
            IConfigurationDAO configurations = factory.CreateConfigurationDAO();
            configurations.Save(new ConfigurationEntity { Name = "LicenseKey1", Value = "a" });
            configurations.Save(new ConfigurationEntity { Name = "LicenseKey2", Value = "b" });
            configurations.Save(new ConfigurationEntity { Name = "Theme", Value = "light" });
            Assert.Equal(2, configurations.SelectAllPartLicenseKey("LicenseKey").Count);
            configurations.DeleteLicenseKey("LicenseKey", TransactionState.Begin);
            TransactionManager.getTransactionManager().CommitTransaction();
            Assert.Empty(configurations.SelectAllPartLicenseKey("LicenseKey"));
            configurations.DeleteAndUpdateConfigurationByConfigName("Theme", "dark");
            Assert.Equal("dark", Assert.Single(configurations.SelectPropertyValueEqual("Name", "Theme")).Value);
            Assert.Equal("dark", configurations.SelectByName("Theme").Value);
        }

        [Fact]
        public void LogsAreFoundByDateRange()
        {
            ILogsDAO logs = factory.CreateLogDAO();
            logs.Save(new LogEntity { Date = new DateTime(2020, 1, 1) });
            logs.Save(new LogEntity { Date = new DateTime(2020, 1, 3) });
            Assert.Single(logs.SelectAllLogByFromDateToDate(new DateTime(2019, 12, 31), new DateTime(2020, 1, 1)));
        }

        [Fact]
        public void PatientsAreSearchedAndSummarised()
        {
            ProfessionEntity profession = new ProfessionEntity { Name = "Teacher" };
            factory.CreateProfessionDAO().Save(profession);
            InsuranceBranchEntity branch = new InsuranceBranchEntity { Name = "North branch" };
            factory.CreateInsuranceBranchDAO().Save(branch);
            IPatientDAO patients = factory.CreatePatientDAO();
            PatientEntity ann = new PatientEntity { FirstName = "Ann", LastName = "Hill", IdCard = "P1", BirthDay = new DateTime(1990, 5, 17), Profession = profession };
            PatientEntity bob = new PatientEntity { FirstName = "Bob", LastName = "Hill", IdCard = "P2", BirthDay = new DateTime(1991, 5, 17), InsuranceBranch = branch };
            patients.Save(ann);
            patients.Save(bob);
            Assert.Equal(bob.Id, patients.SelectMaxPatient());
            Assert.Equal(patients.SelectAll().Count, patients.getPatientSummary().Count);
            Assert.Same(ann, Assert.Single(patients.SelectAllPatientByProfesionalID(profession.Id)));
            Assert.Same(ann, Assert.Single(patients.SelectAllPatientByBirthDay(17, 5, 1990)));
            Assert.Same(bob, Assert.Single(patients.SelectPatientWithNoPictureByInfo("hill", "bo", "")));
            Assert.Same(branch, Assert.Single(factory.CreateInsuranceBranchDAO().SelectInsuranceBranchByName("north")));
        }

        [Fact]
        public void EmployeesWithoutAccountAndPicturesAreFound()
        {
            IEmployeeDAO employees = factory.CreateEmployeeDAO();
            EmployeeEntity ann = new EmployeeEntity { FirstName = "Ann", LastName = "Staff", IdCard = "E1", Picture = new byte[] { 1, 2, 3 } };
            EmployeeEntity bob = new EmployeeEntity { FirstName = "Bob", LastName = "Staff", IdCard = "E2" };
            employees.Save(ann);
            employees.Save(bob);
            factory.CreateUserDAO().Save(new UserEntity { UserName = "staff", Employee = ann });
            IList<EmployeeEntity> withoutAccount = employees.SelectAllNotHasAccount();
            Assert.Contains(bob, withoutAccount);
            Assert.DoesNotContain(ann, withoutAccount);
            Assert.Equal(new byte[] { 1, 2, 3 }, employees.ByPictureOfEmployeeSelect(ann.Id));
            Assert.Same(bob, Assert.Single(employees.SelectEmployeeWithNoPicture(bob.Id, "staff", "", "")));
        }

        [Fact]
        public void PlacesAreFoundByNationalAndProvince()
        {
            NationalEntity national = new NationalEntity { Name = "Place land" };
            factory.CreateNationalDAO().Save(national);
            ProvinceEntity north = new ProvinceEntity { National = national };
            ProvinceEntity south = new ProvinceEntity { National = national };
            factory.CreateProvinceDAO().Save(north);
            factory.CreateProvinceDAO().Save(south);
            DistrictEntity district = new DistrictEntity { Province = north };
            factory.CreateDistrictDAO().Save(district);
            factory.CreateDistrictDAO().Save(new DistrictEntity { Province = south });
            Assert.Equal(2, factory.CreateProvinceDAO().SelectAllProvinceByIdNational(national.Id).Count);
            Assert.Same(district, Assert.Single(factory.CreateDistrictDAO().SelectAllDistrictByIdNationalandIDProvince(national.Id, north.Id)));
        }
    }
}
