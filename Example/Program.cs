/*
 * Runs the DAO layer from end to end. It builds connection settings from defaults that
 * command-line arguments can override, checks the connection, and then initializes the factory. It
 * then saves an employee, a user, a patient and two appointments, prints today's appointments and
 * logs in. Init runs only after checkConnection succeeds, and every DAO comes from the factory
 * obtained after Init.
 */
using System;
using DAOInterfaces;
using DAOInterfaces.Factories;
using Entities;
using Entities.Commons;

namespace Example
{
    public class Program
    {
        public static void Main(string[] args)
        {
            string[] values = { "localhost", "clinic", "postgres", "postgres" };
            // Arguments overwrite the defaults from the front, so two arguments replace only the
            // server and database names; more than four arguments make CopyTo throw.
            args.CopyTo(values, 0);
            ConnectInfo connectinfo = new ConnectInfo { ServerName = values[0], DatabaseName = values[1], UserName = values[2], Password = values[3] };
            if (!AbstractDAOFactory.getDAOFactory().checkConnection(connectinfo))
            {
                Console.WriteLine("Cannot connect to " + values[1] + " on " + values[0]);
                return;
            }
            AbstractDAOFactory.Init(connectinfo);
            AbstractDAOFactory factory = AbstractDAOFactory.getDAOFactory();
            EmployeeEntity doctor = new EmployeeEntity { FirstName = "Ann" };
            // The employee is saved before the user and appointments that reference it, and the
            // patient is saved before its appointments.
            factory.CreateEmployeeDAO().Save(doctor);
            factory.CreateUserDAO().Save(new UserEntity { UserName = "ann", Password = "secret", Employee = doctor });
            PatientEntity patient = new PatientEntity { FirstName = "Bob" };
            factory.CreatePatientDAO().Save(patient);
            IAppointmentDAO appointments = factory.CreateAppointmentDAO();
            appointments.Save(new AppointmentEntity { Date = DateTime.Today.AddHours(9), Patient = patient, Employee = doctor });
            appointments.Save(new AppointmentEntity { Date = DateTime.Today.AddHours(14), Patient = patient, Employee = doctor });
            // The one-day overload covers all of today, so both new appointments appear, along
            // with any stored earlier for today.
            foreach (AppointmentEntity appointment in appointments.SelectAppointmentByDate(DateTime.Today))
            {
                Console.WriteLine("{0:t} {1} with {2}", appointment.Date, appointment.Patient.FirstName, appointment.Employee.FirstName);
            }
            Console.WriteLine("Logged in: " + factory.CreateUserDAO().LogIn("ann", "secret").UserName);
        }
    }
}
